using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace WindowsFormsApplication1
{
    public partial class Form2 : Form
    {
        //Event Port geändert
        public event EventHandler MyEvent;

        //Konstruktor
        public Form2()
        { InitializeComponent(); }

        //Portliste bei jedem Anzeigen neu einlesen
        private void Form2_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                comboBox_Port.Items.Clear();
                comboBox_Port.Items.AddRange(SerialPort.GetPortNames());
                comboBox_Port.Text = Global.Port;

                //bei bestehender Verbindung Port nicht ändern
                comboBox_Port.Enabled = !Global.Connected;
            }
        }

        //Button OK
        private void button_OK_Click(object sender, EventArgs e)
        {
            //Port übernehmen und Form1 benachrichtigen
            Global.Port = comboBox_Port.Text;

            if (MyEvent != null)
            { MyEvent(this, EventArgs.Empty); }
        }
    }
}
