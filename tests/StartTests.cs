/*
 * Checks Form1's start state and its two secondary windows with no serial device: zeroed fields
 * and disabled device buttons, choosing the port in the Form2 settings dialog, and the Form3 info
 * window.
 */
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace WindowsFormsApplication1.Tests
{
    [TestFixture, RequiresSTA]
    public class StartTests : FormTest
    {
        //Port im Einstellungsdialog eintragen, Dialog mit dem Button schließen; Auswahl war freigegeben?
        bool ChoosePort(string port, string button)
        {
            // Read inside the dialog before the port is typed in, and returned after the blocking
            // click has come back.
            bool choiceEnabled = false;
            OnDialog(dialog =>
            {
                ComboBox choice = Get<ComboBox>(dialog, "comboBox_Port");
                choiceEnabled = choice.Enabled;
                choice.Text = port;
                Get<Button>(dialog, button).PerformClick();
            });
            Click("button_Einstellungen");
            return choiceEnabled;
        }

        [Test]
        public void StartShowsZeroParametersAndDisablesDeviceButtons()
        {
            CollectionAssert.AreEqual(new[] { "000,00", "000,00", "000,0", "00", "00" }, Parameters);
            Assert.AreEqual("0d 0h 0m", Text("textBox_WH"));
            Assert.IsFalse(DeviceButtons.Any(enabled => enabled));
        }

        [Test]
        public void SettingsChoosePortOnlyWithOkAndNotWhileConnected()
        {
            // Global is static and shared by all tests, so the port before the test is kept to
            // check that cancelling changes nothing.
            string before = Global.Port;

            //verbunden: Auswahl gesperrt, Abbrechen ändert nichts
            Global.Connected = true;
            // Abbrechen only closes the dialog, since it has no click handler, so Global.Port
            // stays unchanged.
            Assert.IsFalse(ChoosePort("/dev/ttyUSB7", "button_Abbrechen"));
            Global.Connected = false;
            Assert.AreEqual(before, Global.Port);

            //OK übernimmt den Port und Form1 zeigt ihn in der Statusleiste
            Assert.IsTrue(ChoosePort("/dev/ttyUSB7", "button_OK"));
            Assert.AreEqual("/dev/ttyUSB7", Global.Port);
            // Form2's OK click raises MyEvent, and Form1 must have shown the new port in its
            // status bar.
            Assert.AreEqual("/dev/ttyUSB7", Get<ToolStripStatusLabel>(form, "toolStripStatusLabel_PORT").Text);
        }

        [Test]
        public void InfoOpensInfoWindow()
        {
            Click("button_Info");
            Assert.IsTrue(Application.OpenForms.OfType<Form3>().Any(info => info.Visible && info.Text == "Info"));
        }
    }
}
