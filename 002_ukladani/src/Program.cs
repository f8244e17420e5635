using System;
using System.Windows.Forms;

namespace ukladani
{
    static class Program
    {
        /// <summary>
        /// Asks for the serial port first, then opens the database chooser.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The port dialog is disposed before Form1 starts: Form3 expects Application.OpenForms
            // to hold only Form1, Form4, Form2 and itself.
            using (Form5 f5 = new Form5())
            {
                if (f5.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            Application.Run(new Form1());
        }
    }
}
