using System;
using System.Windows.Forms;

namespace ukladani
{
    public partial class Form4 : Form
    {
        public static string nazev;

        public Form4()
        {
            InitializeComponent();
        }

        //uloží zjištěný název vzorku do proměnné nazev a otevře formu pro práci s portem
        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (txtBox_getNazev.Text == "")
            {
                MessageBox.Show("Zadejte prosím název vkládaného vzoku");

            }
            else
            {
                // Set before Form2 is shown because Form2 copies it on Load; clearing the box
                // afterwards leaves that copy intact.
                nazev = txtBox_getNazev.Text;
                Form2 f2 = new Form2();
                f2.Show();
                txtBox_getNazev.Clear();
            }
        }
    }
}
