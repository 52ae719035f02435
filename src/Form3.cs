using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Form3 : Form
    {
        //Konstruktor
        public Form3()
        { InitializeComponent(); }
    }
}
