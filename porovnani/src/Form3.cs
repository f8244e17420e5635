using System;
using System.Windows.Forms;

namespace porovnani
{
    public partial class Form3 : Form
    {
        /// <summary>
        /// Path of the database file; Form1 derives the Prumery and NaGraf file names from it.
        /// </summary>
        public static string filename;
        public Form3()
        {
            InitializeComponent();
        }

        //výběr databáze a otevření formy pro měření
        private void btn_vybrat_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter =
                "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            // A cancelled dialog keeps the file chosen before and opens nothing.
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            filename = openFileDialog1.FileName;
            // Empty means no file was chosen.
            if (filename != "")
            {
                Form1 f1 = new Form1();
                f1.Show();
            }
        }
    }
}
