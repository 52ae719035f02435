/*
 * Runs Form1's serial jobs against the python script stubs/device.py, which opens a port at a temp
 * path and prints every request it receives. Each test starts the script, points Global.Port at
 * it, clicks form buttons, waits until the reply bytes are in the form's SerialPort and then calls
 * the private serialPort1_DataReceived handler directly. Requests arrive on the process's output
 * thread, so the shared list is locked; Received polls it for up to 5 s.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace WindowsFormsApplication1.Tests
{
    //Serielle Jobs gegen den Geräte-Stand-in stubs/device.py; make test lädt stubs/ptyshim.so vor
    [TestFixture, RequiresSTA]
    public class SerialTests : FormTest
    {
        //S1 12345 Hz, S2 123 Hz ( je x10 ), Phase 512 = 90,0°, Rampen 10 und 5, LED blinken + Drehrichtungsumkehr
        const string Frame = "0001E23A000004CE02000A0500000005";
        /// <summary>
        /// Path the script creates as its port; StartDevice waits for it to appear and StopDevice
        /// deletes it.
        /// </summary>
        readonly string port = Path.Combine(Path.GetTempPath(), "mconfig-test-tty");
        readonly List<string> requests = new List<string>();
        Process device;

        void StartDevice(int minutes)
        {
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../stubs/device.py");
            requests.Clear();
            device = new Process();
            // The minutes argument is what later shows in textBox_WH: 1530 min = 1440 + 60 + 30,
            // displayed as 1d 1h 30m.
            device.StartInfo = new ProcessStartInfo("python3", "\"" + script + "\" " + port + " " + minutes)
            { UseShellExecute = false, RedirectStandardOutput = true };
            // Data is null once the output stream ends; that callback is skipped.
            device.OutputDataReceived += (sender, e) => { lock (requests) { if (e.Data != null) requests.Add(e.Data); } };
            device.Start();
            device.BeginOutputReadLine();
            // Waits up to 5 s for the script to create the port file; without it the later open
            // fails.
            Pump(() => File.Exists(port), 5000);
            Global.Port = port;
        }

        [TearDown]
        public void StopDevice()
        {
            if (device != null)
            {
                // Kill, then wait for exit, so the port file is deleted only after the process has
                // gone; tests that never start the script skip this.
                device.Kill();
                device.WaitForExit();
                device = null;
                File.Delete(port);
            }
        }

        //Anfrage vom Stand-in ausgegeben? ( wartet bis 5 s auf die Ausgabe )
        bool Received(string request)
        {
            Func<bool> printed = () => { lock (requests) { return requests.Contains(request); } };
            Pump(printed, 5000);
            // Checked again after pumping, so the result is correct even when the wait timed out.
            return printed();
        }

        SerialPort SerialPort
        {
            get { return Get<SerialPort>(form, "serialPort1"); }
        }

        string Status
        {
            get { return Get<ToolStripStatusLabel>(form, "toolStripStatusLabel_Status").Text; }
        }

        //Antwort im Puffer abwarten und wie .NET Framework an DataReceived geben
        void Deliver(int length)
        {
            // Waits up to 2 s for at least length buffered bytes, then calls the handler once
            // whether or not they arrived.
            Pump(() => SerialPort.BytesToRead >= length, 2000);
            DataReceived();
        }

        void DataReceived()
        {
            // Passes the form's own SerialPort as sender and null as the event arguments.
            form.GetType().GetMethod("serialPort1_DataReceived", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { SerialPort, null });
        }

        void Connect()
        {
            Click("button_verbinden");
            // Hands the device's answer to the connect request to the handler.
            Deliver(2);
        }

        void EnterParameters(string phase)
        {
            // Raw digits only; the masks insert the commas, so "12345" shows as "123,45".
            Get<MaskedTextBox>(form, "maskedTextBox_S1").Text = "12345";
            Get<MaskedTextBox>(form, "maskedTextBox_S2").Text = "00123";
            Get<MaskedTextBox>(form, "maskedTextBox_P").Text = phase;
            Get<MaskedTextBox>(form, "maskedTextBox_StartR").Text = "10";
            Get<MaskedTextBox>(form, "maskedTextBox_StopR").Text = "05";
        }

        [Test]
        public void ConnectAndDisconnect()
        {
            StartDevice(0);
            Connect();
            Assert.IsTrue(Received("%"));
            Assert.AreEqual("Verbindung wurde aufgebaut", Status);
            Assert.IsTrue(SerialPort.IsOpen && Global.Connected && DeviceButtons.All(enabled => enabled));

            Click("button_verbinden");
            Assert.IsFalse(SerialPort.IsOpen || Global.Connected);
            Assert.IsFalse(DeviceButtons.Any(enabled => enabled));
        }

        [Test]
        public void LoadShowsDeviceFrameAndHours()
        {
            StartDevice(1530);
            Connect();
            // Written through the form's port before loading, so the following Empfangen reads
            // these values back; Deliver(2) consumes the answer to this write.
            SerialPort.Write("#" + Frame);
            Deliver(2);

            Click("button_empfangen");
            // The load reply is handed over only once 42 bytes are buffered.
            Deliver(42);
            Assert.AreEqual("Parameter wurden geladen", Status);
            CollectionAssert.AreEqual(new[] { "123,45", "001,23", "090,0", "10", "05" }, Parameters);
            Assert.IsTrue(Get<CheckBox>(form, "checkBox_LEDFlash").Checked);
            Assert.IsFalse(Get<CheckBox>(form, "checkBox_PowerOn").Checked);
            Assert.IsTrue(Get<CheckBox>(form, "checkBox_Drehrichtungsumkehr").Checked);
            Assert.AreEqual("1d 1h 30m", Text("textBox_WH"));
        }

        [Test]
        public void SendTransfersParametersAsHexFrame()
        {
            StartDevice(0);
            Connect();
            // "0900" is 090,0°; with both checkboxes set, sending must produce exactly Frame.
            EnterParameters("0900");
            Get<CheckBox>(form, "checkBox_LEDFlash").Checked = true;
            Get<CheckBox>(form, "checkBox_Drehrichtungsumkehr").Checked = true;

            Click("button_senden");
            Deliver(2);
            Assert.IsTrue(Received("#" + Frame));
            Assert.AreEqual("Daten wurden erfolgreich übertragen", Status);
        }

        [Test]
        public void SendRejectsUnfilledBoxAndPhaseAbove180()
        {
            StartDevice(0);
            Connect();

            // An empty S1 leaves its mask unfilled, which the send rejects before anything reaches
            // the port.
            Get<MaskedTextBox>(form, "maskedTextBox_S1").Clear();
            ConfirmMessageBox();
            Click("button_senden");
            Assert.AreEqual("Bitte Eingabe überprüfen!", message);

            // "1801" reads as 180,1°, just above the 180° limit.
            EnterParameters("1801");
            ConfirmMessageBox();
            Click("button_senden");
            Assert.AreEqual("Phasenverschiebung muss zwischen 0 und 180° liegen!", message);

            //kein Datensatz gesendet, also keine Antwort +\n
            Pump(() => false, 300);
            // Nothing is buffered after 300 ms, so neither rejected send reached the device.
            Assert.AreEqual(0, SerialPort.BytesToRead);
        }

        [Test]
        public void ResetClearsHoursAfterConfirmation()
        {
            StartDevice(1530);
            Connect();
            Click("button_empfangen");
            Deliver(42);
            Assert.AreEqual("1d 1h 30m", Text("textBox_WH"));

            ConfirmMessageBox();
            Click("button_BetriebsstundenReset");
            Deliver(2);
            StringAssert.Contains("wirklich zurück gesetzt", message);
            // The reset answer is delivered only after the confirmation, and the script must have
            // printed the single request "R".
            Assert.IsTrue(Received("R"));
            Assert.AreEqual("0d 0h 0m", Text("textBox_WH"));
        }

        [Test]
        public void NoAnswerClosesPortAfterTimeout()
        {
            StartDevice(0);
            Click("button_verbinden");
            // Without Connect nothing is handed to the handler, so the form must reach this status
            // on its own within 5 s.
            Pump(() => Status == "Kein Verbindungsaufbau möglich!", 5000);
            Assert.AreEqual("Kein Verbindungsaufbau möglich!", Status);
            Assert.IsFalse(SerialPort.IsOpen || DeviceButtons.Any(enabled => enabled));
        }

        [Test]
        public void MissingPortCannotBeOpened()
        {
            // No script is running and the path was deleted earlier, so opening must fail with a
            // message box.
            Global.Port = port;
            ConfirmMessageBox();
            Click("button_verbinden");
            Assert.AreEqual("COM Port konnte nicht geöffnet werden", message);
            Assert.IsFalse(SerialPort.IsOpen || Global.Connected || DeviceButtons.Any(enabled => enabled));
        }

        [Test]
        public void ClosingWindowClosesPort()
        {
            StartDevice(0);
            Connect();

            //Gerät sendet gerade: Close wartet unter .NET Framework auf den Empfangs-Thread
            SerialPort.Write("$");
            Pump(() => SerialPort.BytesToRead >= 42, 2000);
            // Runs the handler off the UI thread, like a real DataReceived event; Join fails the
            // test if it has not finished within 2 s.
            Thread receive = new Thread(DataReceived) { IsBackground = true };
            receive.Start();
            bool finished = receive.Join(2000);
            // Keeps processing UI messages until the thread has ended, up to 2 s, before the
            // window is closed.
            Pump(() => !receive.IsAlive, 2000);
            Assert.IsTrue(finished, "Empfangs-Thread blockiert");

            form.Close();
            // Closing Form1 must close the port and clear Global.Connected.
            Assert.IsFalse(SerialPort.IsOpen || Global.Connected);
        }
    }
}
