using System;
using System.Windows.Forms;

namespace porovnani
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
            if (new Form4().ShowDialog() == DialogResult.OK)
            {
                Application.Run(new Form3());
            }
        }
    }
}
