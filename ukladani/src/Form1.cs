/*
 * Lets the user pick the log file, keeps its path in a static field that the other forms read, and
 * opens the sample-name form once a file is chosen.
 */
using System;
using System.Windows.Forms;

namespace ukladani
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Null until the first confirmed pick; Form2 appends each reading to this file and writes
        /// its averages file beside it.
        /// </summary>
        public static string filename;
        public Form1()
        {
            InitializeComponent();
        }

        //výběr souboru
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
            Console.WriteLine(filename);
            if (filename != "")
            {
                // Each confirmed pick opens a new name form.
                Form4 f4 = new Form4();
                f4.Show();
                
            }
        }


    }
}
