using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using System.IO.Ports;

namespace ukladani
{
    public partial class Form2 : Form
    {
        private string nazev;
        private int muzu;
        
        /// <summary>
        /// Each queue keeps the last 30 readings of one channel, oldest first; at 30 the oldest is
        /// dropped before the new one is added.
        /// </summary>
        private Queue<string> qTeplo = new Queue<string>();
        private Queue<string> qVlhko = new Queue<string>();
        private Queue<string> qS1 = new Queue<string>();
        private Queue<string> qS2 = new Queue<string>();
        private Queue<string> qS3 = new Queue<string>();

        private string[] arrTeplo = new string[30];
        private string[] arrVlhko = new string[30];
        private string[] arrS1 = new string[30];
        private string[] arrS2 = new string[30];
        private string[] arrS3 = new string[30];

        private double[] darrTeplo = new double[30];
        private double[] darrVlhko = new double[30];
        private double[] darrS1 = new double[30];
        private double[] darrS2 = new double[30];
        private double[] darrS3 = new double[30];

        private double xTeplo1;
        private double xTeplo2;
        private double xTeplo3;

        private double xVlhko1;
        private double xVlhko2;
        private double xVlhko3;

        private double xS1_1;
        private double xS1_2;
        private double xS1_3;

        private double xS2_1;
        private double xS2_2;
        private double xS2_3;

        private double xS3_1;
        private double xS3_2;
        private double xS3_3;

        private double prumerTeplo1;
        private double prumerTeplo2;
        private double prumerTeplo3;

        private double prumerVlhko1;
        private double prumerVlhko2;
        private double prumerVlhko3;

        private double prumerS1_1;
        private double prumerS1_2;
        private double prumerS1_3;

        private double prumerS2_1;
        private double prumerS2_2;
        private double prumerS2_3;

        private double prumerS3_1;
        private double prumerS3_2;
        private double prumerS3_3;
        
        public Form2()
        {
            InitializeComponent();
            // Stop waits until enough readings arrive, and saving waits for Stop to compute the
            // averages.
            btn_stop.Enabled = false;
            btn_ulozit.Enabled = false;

        }

        //Do textboxu Nazev se ulozi zadany nazev
        private void Form2_Load(object sender, EventArgs e)
        {
            // Form4.nazev must be set before this form is shown.
            txtBox_nazev.Text = Form4.nazev;
            nazev = txtBox_nazev.Text;
        }

        //otevře zvolený sériový port pro příjem dat
        private void btn_spustit_Click(object sender, EventArgs e)
        {
            serialPort1.PortName = Form5.portName;
            serialPort1.Open();

            // Keeps the already open port from being opened a second time.
            btn_spustit.Enabled = false;
        }

        //obslužná metoda přijmu dat
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Runs on a serial-port worker thread; ReadLine blocks until a whole line arrives, and
            // BeginInvoke hands it to ShowData on the UI thread without waiting, so Stop's Close on
            // the UI thread never waits for this thread while this thread waits for the UI thread.
            string dataIN = serialPort1.ReadLine();
            this.BeginInvoke(new EventHandler(ShowData), dataIN, EventArgs.Empty);
            }
        
        //metoda pro zpracování přijatých dat a uložení do souboru
        private void ShowData(object sender, EventArgs e)
        {
            // A line must hold at least five ';'-separated fields: temperature, humidity, then
            // three sensor values; further fields are ignored. A shorter line, such as the partial
            // first one after Open, or a line that arrives after Stop has closed the port, is
            // left out.
            string[] myData = ((string)sender).Split(';');
            if (myData.Length < 5 || !serialPort1.IsOpen)
            {
                return;
            }
            string dTeplota = myData[0];
            // The decimal point becomes a comma, as the values are shown and logged; the sensor
            // fields keep their text as sent.
            dTeplota = dTeplota.Replace(".", ",");
            string dVlhkost = myData[1];
            dVlhkost = dVlhkost.Replace(".", ",");
            string dT1 = myData[2];
            string dT2 = myData[3];
            string dT3 = myData[4];

            // True from the 32nd line on, when every queue already holds 30 readings, because the
            // Stop averages index all 30 positions.
            if (muzu > 30)              //odblokování tlačítka Stop
            {
                btn_stop.Enabled = true;
            }

            if(qTeplo.Count < 30)
            {
                qTeplo.Enqueue(dTeplota);
            }
            else
            {
                qTeplo.Dequeue();
                qTeplo.Enqueue(dTeplota);
            }
            arrTeplo = qTeplo.ToArray();

            if (qVlhko.Count < 30)
            {
                qVlhko.Enqueue(dVlhkost);
            }
            else
            {
                qVlhko.Dequeue();
                qVlhko.Enqueue(dVlhkost);
            }
            arrVlhko = qVlhko.ToArray();

            if (qS1.Count < 30)
            {
                qS1.Enqueue(dT1);
            }
            else
            {
                qS1.Dequeue();
                qS1.Enqueue(dT1);
            }
            arrS1 = qS1.ToArray();

            if (qS2.Count < 30)
            {
                qS2.Enqueue(dT2);
            }
            else
            {
                qS2.Dequeue();
                qS2.Enqueue(dT2);
            }
            arrS2 = qS2.ToArray();

            if (qS3.Count < 30)
            {
                qS3.Enqueue(dT3);
            }
            else
            {
                qS3.Dequeue();
                qS3.Enqueue(dT3);
            }
            arrS3 = qS3.ToArray();


            txtBox_dataTeplo.Text += dTeplota + Environment.NewLine;
            txtBox_dataVlhko.Text += dVlhkost + Environment.NewLine;
            txtBox_dataS1.Text += dT1 + Environment.NewLine;
            txtBox_dataS2.Text += dT2 + Environment.NewLine;
            txtBox_dataS3.Text += dT3 + Environment.NewLine;

            // Opened in append mode and closed per line, so each row reaches the file at once.
            // Row: name;temperature;humidity;s1;s2;s3.
            using (StreamWriter sw = new StreamWriter(Form1.filename, true))  //ukládáme .txt soubor
            {
                sw.Write(nazev + ";" + dTeplota + ";" + dVlhkost + ";" + dT1 + ";"
                    + dT2 + ";" + dT3 + Environment.NewLine);
            }

            // Counted last, so the check above sees only the earlier lines.
            muzu++;
        }

        //uzavře serial port pro zastavení komunikace a uživateli se tak naskytne možnost data exportovat
        private void btn_stop_Click(object sender, EventArgs e)
        {
            serialPort1.Close();
            btn_stop.Enabled = false;
            btn_ulozit.Enabled = true;
            
            for (int i=0; i < arrTeplo.Length; i++)
            {
                // Read with either decimal separator, whatever the machine's culture. A value that
                // does not parse becomes 0 and still counts in its block's average.
                double.TryParse(arrTeplo[i].Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out darrTeplo[i]);
                double.TryParse(arrVlhko[i].Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out darrVlhko[i]);
                double.TryParse(arrS1[i].Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out darrS1[i]);
                double.TryParse(arrS2[i].Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out darrS2[i]);
                double.TryParse(arrS3[i].Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out darrS3[i]);
            }

            // Three blocks of ten, indices 0-9 oldest and 20-29 newest. Example: ten temperatures
            // summing 215 average to 21.5.
            for(int i = 0; i < 10; i++)
            {
                
                xTeplo1 += darrTeplo[i];
                xVlhko1 += darrVlhko[i];
                xS1_1 += darrS1[i];
                xS2_1 += darrS2[i];
                xS3_1 += darrS3[i];
            }
            prumerTeplo1 = xTeplo1 / 10;
            prumerVlhko1 = xVlhko1 / 10;
            prumerS1_1 = xS1_1 / 10;
            prumerS2_1 = xS2_1 / 10;
            prumerS3_1 = xS3_1 / 10;

            for (int i = 10; i < 20; i++)
            {
                xTeplo2 += darrTeplo[i];
                xVlhko2 += darrVlhko[i];
                xS1_2 += darrS1[i];
                xS2_2 += darrS2[i];
                xS3_2 += darrS3[i];
            }
            prumerTeplo2 = xTeplo2 / 10;
            prumerVlhko2 = xVlhko2 / 10;
            prumerS1_2 = xS1_2 / 10;
            prumerS2_2 = xS2_2 / 10;
            prumerS3_2 = xS3_2 / 10;

            for (int i = 20; i < 30; i++)
            {
                xTeplo3 += darrTeplo[i];
                xVlhko3 +=  darrVlhko[i];
                xS1_3 += darrS1[i];
                xS2_3 += darrS2[i];
                xS3_3 += darrS3[i];
            }
            prumerTeplo3 = xTeplo3 / 10;
            prumerVlhko3 = xVlhko3 / 10;
            prumerS1_3 = xS1_3 / 10;
            prumerS2_3 = xS2_3 / 10;
            prumerS3_3 = xS3_3 / 10;
            
        }

        //uloží průměry tří úseků posledních naměřených hodnot do souboru "Prumery.txt" vedle zvoleného souboru
        //a otevře formu s potvrzením uložení
        private void btn_ulozit_Click(object sender, EventArgs e)
        {
            btn_ulozit.Enabled = false;
            
            string novyFilename = Form1.filename;
            // Cuts the last three characters and appends the suffix, so "data.txt" becomes
            // "data.Prumery.txt" in the same folder; rows are appended.
            using (StreamWriter sw = new StreamWriter(novyFilename.Remove(novyFilename.Length-3) + "Prumery.txt", true))  //ukládáme .txt soubor
            {
                // One row per block, oldest block first, in the log's column order.
                sw.Write(nazev + ";" + prumerTeplo1.ToString() + ";" + prumerVlhko1.ToString() + ";" + prumerS1_1.ToString() + ";"
                    + prumerS2_1.ToString() + ";" + prumerS3_1.ToString() + Environment.NewLine);

                sw.Write(nazev + ";" + prumerTeplo2.ToString() + ";" + prumerVlhko2.ToString() + ";" + prumerS1_2.ToString() + ";"
                    + prumerS2_2.ToString() + ";" + prumerS3_2.ToString() + Environment.NewLine);

                sw.Write(nazev + ";" + prumerTeplo3.ToString() + ";" + prumerVlhko3.ToString() + ";" + prumerS1_3.ToString() + ";"
                    + prumerS2_3.ToString() + ";" + prumerS3_3.ToString() + Environment.NewLine);
            }

            Form3 f3 = new Form3();
            f3.Show();
        }
    }
}
