using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace ukladani
{
    public partial class Form5 : Form
    {
        /// <summary>
        /// Name of the serial port chosen at start; Form2 opens it on Spustit.
        /// </summary>
        public static string portName;

        public Form5()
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
