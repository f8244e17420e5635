/*
 * Plots the chart file that Form1's Vyhodnotit writes next to the database file chosen in Form3.
 * The chart shows the tested sample and each name in Form1.doLegendy once. Every row with that
 * name gives five points, and each name becomes one curve with its own colour and symbol. The file
 * must already exist when the form loads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ZedGraph;

namespace porovnani
{
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }

        //vykreslí graf ze souboru NaGraf.txt, jedna křivka pro každý název vzorku
        private void Form2_Load(object sender, EventArgs e)
        {
            // The name is built as in Form1, so "data.txt" becomes "data.NaGraf.txt".
            string naGraf = Form3.filename.Remove(Form3.filename.Length - 3) + "NaGraf.txt";
            string[] radky = File.ReadAllLines(naGraf);

            GraphPane pane = zedGraphControl1.GraphPane;
            pane.Title.Text = "Porovnání vzorků";
            pane.XAxis.Title.Text = "Veličina";
            pane.YAxis.Title.Text = "Hodnota";
            pane.XAxis.Type = AxisType.Text;
            // The x values 1 to 5 fall under these five labels, in this order.
            pane.XAxis.Scale.TextLabels = new string[] { "Teplota", "Vlhkost", "S1", "S2", "S3" };

            // The tested sample first, then every matched name once.
            List<string> nazvy = new List<string>();
            nazvy.Add("testovaný vzorek");
            foreach (string nazev in Form1.doLegendy)
            {
                if (!nazvy.Contains(nazev))
                {
                    nazvy.Add(nazev);
                }
            }

            ColorSymbolRotator rotator = new ColorSymbolRotator();
            foreach (string nazev in nazvy)
            {
                // Each row of this name gives five points, one over each quantity's label.
                PointPairList body = new PointPairList();
                foreach (string radek in radky)
                {
                    string[] list = radek.Split(';');
                    if (list[0] == nazev)
                    {
                        for (int i = 1; i <= 5; i++)
                        {
                            double hodnota;
                            // This parses with the current culture, as Form1 wrote the values. A
                            // field that fails to parse is plotted as 0.
                            double.TryParse(list[i], out hodnota);
                            body.Add(i, hodnota);
                        }
                    }
                }
                LineItem krivka = pane.AddCurve(nazev, body, rotator.NextColor, rotator.NextSymbol);
                // Only the points are drawn, with no line joining the quantities.
                krivka.Line.IsVisible = false;
            }
            zedGraphControl1.AxisChange();
        }
    }
}
