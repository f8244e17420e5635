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
            // Form3 expects Application.OpenForms to hold only Form1, Form4, Form2 and itself: the
            // port dialog is closed before Form1 starts.
            if (new Form5().ShowDialog() == DialogResult.OK)
            {
                Application.Run(new Form1());
            }
        }
    }
}
