using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace porovnani
{
    public partial class Form4 : Form
    {
        /// <summary>
        /// Name of the serial port chosen at start; Form1 opens it on Spustit.
        /// </summary>
        public static string portName;

        public Form4()
        {
            InitializeComponent();
            //nabídne porty, které systém zná; jiný lze do pole napsat
            comboBox_port.Items.AddRange(SerialPort.GetPortNames());
        }

        //uloží zvolený port do proměnné portName a zavře okno
        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (comboBox_port.Text == "")
            {
                MessageBox.Show("Zadejte prosím sériový port");
            }
            else
            {
                portName = comboBox_port.Text;
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
