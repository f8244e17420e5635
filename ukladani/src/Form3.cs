using System;
using System.Windows.Forms;

namespace ukladani
{
    public partial class Form3 : Form
    {
        public Form3()
        {
            InitializeComponent();
        }

        //zavře program
        private void btn_zavrit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        //zavře formu 2 a otevře formu Novy vzorek pro zadání nového vzorku
        private void btn_novy_Click(object sender, EventArgs e)
        {
            // Expects Form1, Form4, Form2, this form in order; index 2 closes before 1 so 1 still
            // means Form4.
            Application.OpenForms[2].Close();
            Application.OpenForms[1].Close();                       
            Form4 f4 = new Form4();
            f4.Show();
            // This form is now at index 1.
            Application.OpenForms[1].Close();
        }
    }
}
