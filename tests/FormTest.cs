/*
 * Base class for the NUnit UI tests: each test gets a new, shown Form1 and works it only through
 * private fields read by reflection. Modal dialogs block the button click that opens them, so
 * OnDialog arms a WinForms timer first; its ticks run inside the dialog's own message loop and
 * handle the dialog there. Pump lets a test wait for asynchronous effects by processing messages
 * until a condition holds or a deadline passes. Teardown stops any armed timer and closes every
 * open form.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace WindowsFormsApplication1.Tests
{
    //Form1 wie in Program erzeugen und über ihre privaten Member bedienen
    public abstract class FormTest
    {
        protected Form1 form;
        protected string message;
        System.Windows.Forms.Timer dialogTimer;

        [SetUp]
        public void StartForm()
        {
            // Fixes the thread culture so number parsing and formatting in the form do not depend
            // on the machine's regional settings.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            form = new Form1();
            form.Show();
            // Processes queued window messages so the form has finished appearing before a test
            // touches it.
            Application.DoEvents();
        }

        [TearDown]
        public void CloseForms()
        {
            if (dialogTimer != null)
            { dialogTimer.Stop(); }

            // ToArray copies the list first, because each Close removes a form from OpenForms
            // while it is being walked.
            foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
            { open.Close(); }
        }

        protected static T Get<T>(object owner, string name)
        {
            // Finds only non-public instance fields of the runtime type; a misspelled name makes
            // GetField return null and this line throw, and a wrong T fails the cast.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        protected string Text(string control)
        { return Get<Control>(form, control).Text; }

        //Texte der fünf Parameterfelder
        protected string[] Parameters
        {
            get { return new[] { "maskedTextBox_S1", "maskedTextBox_S2", "maskedTextBox_P", "maskedTextBox_StartR", "maskedTextBox_StopR" }.Select(Text).ToArray(); }
        }

        //Senden, Empfangen und Reset freigegeben?
        protected bool[] DeviceButtons
        {
            get { return new[] { "button_senden", "button_empfangen", "button_BetriebsstundenReset" }.Select(button => Get<Button>(form, button).Enabled).ToArray(); }
        }

        protected void Click(string button)
        { Get<Button>(form, button).PerformClick(); }

        //Nachrichtenschleife laufen lassen, bis die Bedingung erfüllt ist
        protected static void Pump(Func<bool> until, int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // The condition is checked before each pass, so a true condition returns at once; a
            // timeout just returns without failing, leaving the caller's assert to report it.
            while (!until() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        //nächsten modalen Dialog bearbeiten, sobald er offen ist
        protected void OnDialog(Action<Form> action)
        {
            // Must be armed before the click that opens the dialog, since that click does not
            // return until the dialog has closed.
            dialogTimer = new System.Windows.Forms.Timer { Interval = 50 };
            dialogTimer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog != null)
                {
                    // Stopped before the action runs, so the action handles exactly one dialog
                    // even if it opens another.
                    dialogTimer.Stop();
                    action(dialog);
                }
            };
            dialogTimer.Start();
        }

        //MessageBox merken und mit dem ersten Button ( OK bzw. Ja ) schließen
        protected void ConfirmMessageBox()
        {
            // Cleared first so that a message box which never appears leaves null and the
            // following assert fails.
            message = null;
            OnDialog(dialog =>
            {
                message = Get<string>(dialog, "msgbox_text");
                dialog.Controls.OfType<Button>().First().PerformClick();
            });
        }
    }
}
