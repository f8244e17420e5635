using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using System.Collections.Generic;



namespace porovnani
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// výsledné prvky pro porovnání
        /// </summary> 

        public static List<String> doLegendy = new List<String>();
        /// <summary>
        /// Buttons become available in order: Start, then Stop after 30 readings, then Vyhodnotit
        /// after Stop, then Graf after Vyhodnotit.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            btn_stop.Enabled = false;
            btn_vyhodnotit.Enabled = false;

            lbl_nazev.Visible = false;
            txtBox_nazev.Visible = false;
            btn_graf.Visible = false;
            btn_graf.Enabled = false;
        }

        //proměnné
        private float xTeplo1 = 0, xTeplo2 = 0, xTeplo3 = 0, xVlhko1 = 0, xVlhko2 = 0, xVlhko3 = 0, xS1_1 = 0, xS1_2 = 0, xS1_3 = 0, xS2_1 = 0, xS2_2 = 0, xS2_3 = 0, xS3_1 = 0, xS3_2 = 0, xS3_3 = 0;
        private float prumerTeplo1 = 0, prumerTeplo2 = 0, prumerTeplo3 = 0, prumerVlhko1 = 0, prumerVlhko2 = 0, prumerVlhko3 = 0, prumerS1_1 = 0, prumerS1_2 = 0, prumerS1_3 = 0, prumerS2_1 = 0, prumerS2_2 = 0, prumerS2_3 = 0, prumerS3_1 = 0, prumerS3_2 = 0, prumerS3_3 = 0;

        /// <summary>
        /// This counts the serial lines shown since Start.
        /// </summary>
        private int muzu = 0; // odpoved

        //Queues jsou fronty, ostatní arr jsou array a darr floaty 

        Queue<string> qTeplo = new Queue<string>();
        Queue<string> qVlhko = new Queue<string>();

        Queue<string> qS1 = new Queue<string>();
        Queue<string> qS2 = new Queue<string>();
        Queue<string> qS3 = new Queue<string>();

        string[] arrTeplo = new string[30];
        string[] arrVlhko = new string[30];

        string[] arrS1 = new string[30];
        string[] arrS2 = new string[30];
        string[] arrS3 = new string[30];

        float[] darrTeplo = new float[30];
        float[] darrVlhko = new float[30];

        float[] darrS1 = new float[30];
        float[] darrS2 = new float[30];
        float[] darrS3 = new float[30];
        string vystup = "";

        /// <summary>
        /// na začátek
        /// </summary>
        private void btn_spustit_Click(object sender, EventArgs e)
        {
            // The port name comes from Form4.portName and must be set before Open, which throws if
            // the port is missing or already in use.
            serialPort1.PortName = Form4.portName;
            serialPort1.Open();
            // Start is disabled so the port is not opened twice.
            btn_spustit.Enabled = false;
        }

        /// <summary>
        /// Data a jejich zpracování
        /// </summary>
        /// 

        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // This handler runs on the serial port's thread. BeginInvoke hands the line to ShowData
            // on the UI thread without waiting for it, so Stop's Close on the UI thread never waits
            // for this thread while this thread waits for the UI thread.
            string dataIN = serialPort1.ReadLine();
            this.BeginInvoke(new EventHandler(ShowData), dataIN, EventArgs.Empty);

        }
        private void ShowData(object sender, EventArgs e)
        {
            string[] list = ((string)sender).Split(';'); //pripojen pro mereni teploty a vlkosti
            // A short line, such as the partial first one after Open, or a line that arrives after
            // Stop has closed the port, is left out.
            if (list.Length < 5 || !serialPort1.IsOpen)
            {
                return;
            }

            //data vstupující do queue
            string vstupTeplo = list[0];
            // Decimal points become commas, as the values are shown; S1–S3 are passed through
            // unchanged.
            vstupTeplo = vstupTeplo.Replace(".", ",");
            string vstupVlhko = list[1];
            vstupVlhko = vstupVlhko.Replace(".", ",");
            string vstupS1 = list[2];
            string vstupS2 = list[3];
            string vstupS3 = list[4];


            // Stop becomes available only after more than 30 lines, so every queue already holds a
            // full 30 readings when the averages are taken.
            if (muzu > 30)
            {
                btn_stop.Enabled = true;

            }


            //ooostatní data jdou do fronty 30
            if (qTeplo.Count < 30)
            {
                qTeplo.Enqueue(vstupTeplo);
            }
            else
            {
                qTeplo.Dequeue();
                qTeplo.Enqueue(vstupTeplo);
            }
            arrTeplo = qTeplo.ToArray();


            if (qVlhko.Count < 30)
            {
                qVlhko.Enqueue(vstupVlhko);
            }
            else
            {
                qVlhko.Dequeue();
                qVlhko.Enqueue(vstupVlhko);
            }
            arrVlhko = qVlhko.ToArray();


            if (qS1.Count < 30)
            {
                qS1.Enqueue(vstupS1);
            }
            else
            {
                qS1.Dequeue();
                qS1.Enqueue(vstupS1);
            }
            arrS1 = qS1.ToArray();


            if (qS2.Count < 30)
            {
                qS2.Enqueue(vstupS2);
            }
            else
            {
                qS2.Dequeue();
                qS2.Enqueue(vstupS2);
            }
            arrS2 = qS2.ToArray();


            if (qS3.Count < 30)
            {
                qS3.Enqueue(vstupS3);
            }
            else
            {
                qS3.Dequeue();
                qS3.Enqueue(vstupS3);
            }
            arrS3 = qS3.ToArray();


            //vypsání prvku v queue
            txtBox_Teplo.Text = txtBox_Teplo.Text + vstupTeplo + Environment.NewLine;
            txtBox_Vlhko.Text = txtBox_Vlhko.Text + vstupVlhko + Environment.NewLine;

            txtBox_S1.Text = txtBox_S1.Text + vstupS1 + Environment.NewLine;
            txtBox_S2.Text = txtBox_S2.Text + vstupS2 + Environment.NewLine;
            txtBox_S3.Text = txtBox_S3.Text + vstupS3 + Environment.NewLine;
            // Counted last, so the check above sees only the earlier lines.
            muzu += 1;
        }


        /// <summary>
        /// na stop
        /// </summary>
        private void btn_stop_Click(object sender, EventArgs e)
        {
            btn_stop.Enabled = false;
            // The port is closed before the averages are computed, so no new reading can change
            // the queues during the calculation.
            serialPort1.Close();

            for (int i = 0; i < arrTeplo.Length; i++)
            {
                // Read with either decimal separator, whatever the machine's culture. A value that
                // fails to parse leaves 0 in its slot, and that 0 is included in the block average.
                float.TryParse(arrTeplo[i].Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out darrTeplo[i]);
                float.TryParse(arrVlhko[i].Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out darrVlhko[i]);
                float.TryParse(arrS1[i].Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out darrS1[i]);
                float.TryParse(arrS2[i].Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out darrS2[i]);
                float.TryParse(arrS3[i].Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out darrS3[i]);
            }


            //průměření hodnot
            //celkem budou 3 průměry, aby odpovídaly budoucím hodnotám pro graf

            //teplota
            for (int i = 0; i < 10; i++)
            {
                xTeplo1 = xTeplo1 + darrTeplo[i];
            }
            // Each block average covers ten consecutive readings. For example, readings 21,0 to
            // 21,9 in steps of 0,1 give 214,5 / 10 = 21,45. Blocks 1, 2 and 3 run from oldest to
            // newest.
            prumerTeplo1 = xTeplo1 / 10;
            for (int i = 10; i < 20; i++)
            {
                xTeplo2 = xTeplo2 + darrTeplo[i];
            }
            prumerTeplo2 = xTeplo2 / 10;

            for (int i = 20; i < 30; i++)
            {
                xTeplo3 = xTeplo3 + darrTeplo[i];
            }
            prumerTeplo3 = xTeplo3 / 10;

            //vlhkost
            for (int i = 0; i < 10; i++)
            {
                xVlhko1 = xVlhko1 + darrVlhko[i];
            }
            prumerVlhko1 = xVlhko1 / 10;

            for (int i = 10; i < 20; i++)
            {
                xVlhko2 = xVlhko2 + darrVlhko[i];
            }
            prumerVlhko2 = xVlhko2 / 10;

            for (int i = 20; i < 30; i++)
            {
                xVlhko3 = xVlhko3 + darrVlhko[i];
            }
            prumerVlhko3 = xVlhko3 / 10;


            //senzor 7
            for (int i = 0; i < 10; i++)
            {
                xS1_1 = xS1_1 + darrS1[i];
            }
            prumerS1_1 = xS1_1 / 10;

            for (int i = 10; i < 20; i++)
            {
                xS1_2 = xS1_2 + darrS1[i];
            }
            prumerS1_2 = xS1_2 / 10;

            for (int i = 20; i < 30; i++)
            {
                xS1_3 = xS1_3 + darrS1[i];
            }
            prumerS1_3 = xS1_3 / 10;


            //senzor 3
            for (int i = 0; i < 10; i++)
            {
                xS2_1 = xS2_1 + darrS2[i];
            }
            prumerS2_1 = xS2_1 / 10;

            for (int i = 10; i < 20; i++)
            {
                xS2_2 = xS2_2 + darrS2[i];
            }
            prumerS2_2 = xS2_2 / 10;

            for (int i = 20; i < 30; i++)
            {
                xS2_3 = xS2_3 + darrS2[i];
            }
            prumerS2_3 = xS2_3 / 10;


            //senzor 1
            for (int i = 0; i < 10; i++)
            {
                xS3_1 = xS3_1 + darrS3[i];
            }
            prumerS3_1 = xS3_1 / 10;

            for (int i = 10; i < 20; i++)
            {
                xS3_2 = xS3_2 + darrS3[i];
            }
            prumerS3_2 = xS3_2 / 10;

            for (int i = 20; i < 30; i++)
            {
                xS3_3 = xS3_3 + darrS3[i];
            }
            prumerS3_3 = xS3_3 / 10;
            // Vyhodnotit is enabled only once all fifteen averages exist.
            btn_vyhodnotit.Enabled = true;
        }

        /// <summary>
        /// na vyhodnocení
        /// </summary>
        private void btn_vyhodnotit_Click(object sender, EventArgs e)
        {
            // The button is disabled right away, so it runs only once per measurement and the
            // chart file is rewritten only once.
            btn_vyhodnotit.Enabled = false;
            lbl_nazev.Visible = true;
            txtBox_nazev.Visible = true;
            btn_graf.Visible = true;
            btn_graf.Enabled = true;

            string toTxt = Form3.filename;
            // The last three characters of the selected file name are replaced, so "data.txt"
            // becomes "data." + "NaGraf.txt" = "data.NaGraf.txt". The reference file name is built
            // the same way with "Prumery.txt".
            toTxt = toTxt.Remove(toTxt.Length - 3);
            toTxt = toTxt + "NaGraf.txt";

            // The file is emptied first because the writers below only append.
            File.WriteAllText(toTxt, string.Empty); //smazání souboru 

            // vytvoření souboru pro data výsledného vzorku
            using (StreamWriter writer = new StreamWriter(toTxt, true))
            {
                // Each of the three rows holds one block of averages in the order
                // temperature;humidity;S1;S2;S3, formatted with the current culture.
                writer.Write("testovaný vzorek" + ";" + prumerTeplo1.ToString() + ";" + prumerVlhko1.ToString() + ";" + prumerS1_1.ToString() + ";" + prumerS2_1.ToString() + ";" + prumerS3_1.ToString() + "\r\n");
                writer.Write("testovaný vzorek" + ";" + prumerTeplo2.ToString() + ";" + prumerVlhko2.ToString() + ";" + prumerS1_2.ToString() + ";" + prumerS2_2.ToString() + ";" + prumerS3_2.ToString() + "\r\n");
                writer.Write("testovaný vzorek" + ";" + prumerTeplo3.ToString() + ";" + prumerVlhko3.ToString() + ";" + prumerS1_3.ToString() + ";" + prumerS2_3.ToString() + ";" + prumerS3_3.ToString() + "\r\n");
            }

            //porovnání dat s již zadanými vzorky
            string inputName = Form3.filename;
            var toCompare = File.ReadAllLines(inputName.Remove(inputName.Length - 3) + "Prumery.txt");
            foreach (var line in toCompare)
            {
                // Each line needs at least six ';'-separated fields (a name plus five values). A
                // shorter line throws IndexOutOfRangeException.
                string[] list = line.Split(';'); // u souboru prumery musi byt ODDELOVAC strednik

                string nazev = list[0];


                // If a reference value fails to parse, it is compared as 0.
                float refTeplo;
                float.TryParse(list[1], out refTeplo);

                float refVlhko;
                float.TryParse(list[2], out refVlhko);

                float refS1;
                float.TryParse(list[3], out refS1);

                float refS2;
                float.TryParse(list[4], out refS2);

                float refS3;
                float.TryParse(list[5], out refS3);


                // The tolerance is exclusive on both sides. With a reference of 20, a block
                // average matches only when it is strictly between -30 and 70.
                int odchylka = 50;

                // A quantity matches when any one of its three block averages is within the
                // tolerance. A sample is listed only if all five quantities match.
                if (prumerTeplo1 < refTeplo + odchylka && prumerTeplo1 > refTeplo - odchylka || prumerTeplo2 < refTeplo + odchylka && prumerTeplo2 > refTeplo - odchylka || prumerTeplo3 < refTeplo + odchylka && prumerTeplo3 > refTeplo - odchylka)
                {
                    if (prumerVlhko1 < refVlhko + odchylka && prumerVlhko1 > refVlhko - odchylka || prumerVlhko2 < refVlhko + odchylka && prumerVlhko2 > refVlhko - odchylka || prumerVlhko3 < refVlhko + odchylka && prumerVlhko3 > refVlhko - odchylka)
                    {
                        if (prumerS1_1 < refS1 + odchylka && prumerS1_1 > refS1 - odchylka || prumerS1_2 < refS1 + odchylka && prumerS1_2 > refS1 - odchylka || prumerS1_3 < refS1 + odchylka && prumerS1_3 > refS1 - odchylka)
                        {
                            if (prumerS2_1 < refS2 + odchylka && prumerS2_1 > refS2 - odchylka || prumerS2_2 < refS2 + odchylka && prumerS2_2 > refS2 - odchylka || prumerS2_3 < refS2 + odchylka && prumerS2_3 > refS2 - odchylka)
                            {
                                if (prumerS3_1 < refS3 + odchylka && prumerS3_1 > refS3 - odchylka || prumerS3_2 < refS3 + odchylka && prumerS3_2 > refS3 - odchylka || prumerS3_3 < refS3 + odchylka && prumerS3_3 > refS3 - odchylka)
                                {
                                    // vystup holds only the last listed name, so this check skips
                                    // a name that repeats on consecutive matching lines, not one
                                    // that repeats further apart.
                                    if (vystup != nazev)
                                    {
                                        vystup = nazev;
                                        txtBox_nazev.Text = txtBox_nazev.Text + nazev + Environment.NewLine;
                                        // doLegendy is static, so names added here are visible to
                                        // other forms and stay in the list for the life of the
                                        // process.
                                        doLegendy.Add(nazev);
                                    }
                                }
                            }
                        }
                    }
                }
            }              //když se shodují navzájem se radí sessty do legendy 

            // přepsání výsledného souboru 
            // In this second pass, every reference row whose name was matched is appended to the
            // chart file below the three tested rows.
            StreamReader sr = new StreamReader(inputName.Remove(inputName.Length - 3) + "Prumery.txt");
            String line1;

            while ((line1 = sr.ReadLine()) != null)
            {
                string[] list = line1.Split(';'); // u souboru prumery musi byt ODDELOVAC    !!!!STREDNIK

                // Every row with a matched name is copied, so a name that appears on several lines
                // writes all of them.
                if (doLegendy.Contains(list[0]))
                {
                    using (StreamWriter writer = new StreamWriter(toTxt, true))
                    {
                        writer.Write(line1 + "\r\n");

                    }
                }

            }
            sr.Close();

            // The empty text means no reference sample matched.
            if (txtBox_nazev.Text == "")
            {
                MessageBox.Show("Vzorek není v databázi");

            }
        }

        private void btn_graf_Click(object sender, EventArgs e)
        {
            Form2 fm2 = new Form2();
            fm2.Show();

            Console.WriteLine();
            Console.WriteLine();
            Console.WriteLine();
        }
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing this form ends the whole application, including any open chart window.
            // Application.Exit raises FormClosing here again; calling it once more would recurse.
            if (e.CloseReason != CloseReason.ApplicationExitCall)
            {
                Application.Exit();
            }
        }
    }
}
