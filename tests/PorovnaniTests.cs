/*
 * Drives the porovnani program from Program.Main on: first the port chooser, then the database
 * chooser, then the measurement form, with readings arriving from a Board over a pty link. Each
 * test gets its own temp folder holding an empty data.txt. Form1 names data.Prumery.txt and
 * data.NaGraf.txt after that file, so tests write reference averages into the first and read chart
 * rows from the second. The helpers chain in order (StartWithPort, Start, MeasureAndStop), so each
 * test enters where it needs. Dispose ends the program before it kills the board and deletes the
 * folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using porovnani;
using Xunit;
using ZedGraph;

namespace tests
{
    /// <summary>Comparing a sample, from Program.Main on.</summary>
    public class PorovnaniTests : IDisposable
    {
        /// <summary>
        /// A fresh folder per test, so no test sees another test's database, averages or pty link.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        private readonly string database;
        private Board board;
        private Thread app;

        public PorovnaniTests()
        {
            Directory.CreateDirectory(folder);
            database = Path.Combine(folder, "data.txt");
            File.WriteAllText(database, "");
            // Names matched by an earlier test stay in this static list for the life of the process.
            Form1.doLegendy.Clear();
        }

        /// <summary>
        /// Ending the program first also asserts that its UI thread threw nothing; only then are
        /// the board's processes killed and the folder removed.
        /// </summary>
        public void Dispose()
        {
            if (app != null)
            {
                Ui.Exit(app);
            }
            board?.Dispose();
            Directory.Delete(folder, true);
        }

        // The port is chosen before the database chooser opens.
        private Form3 StartWithPort(string port)
        {
            // Any type from the porovnani assembly would do, because Ui.Start runs that assembly's
            // entry point, which shows Form4 modally before Form3.
            app = Ui.Start(typeof(Form1));
            Form4 f4 = Ui.Open<Form4>();
            Ui.SetText(f4, "comboBox_port", port);
            Ui.Click(f4, "btn_ok");
            return Ui.Open<Form3>();
        }

        // Then the database.
        private Form1 Start(string port)
        {
            Form3 f3 = StartWithPort(port);
            // ClickLater, because the button shows a modal file dialog and a blocking Invoke would
            // not return until that dialog closed.
            Ui.ClickLater(f3, "btn_vybrat");
            Ui.ChooseFile(database);
            return Ui.Open<Form1>();
        }

        // 35 readings whose last 30 average 21.95;45.95;509.5;309.5;209.5, then 22.95;...
        // and 23.95;..., block by block.
        private Form1 MeasureAndStop(params string[] prumery)
        {
            File.WriteAllLines(Path.Combine(folder, "data.Prumery.txt"), prumery);
            board = new Board(folder, Board.Readings(35));
            Form1 f1 = Start(board.Link);
            Ui.Click(f1, "btn_spustit");
            // The S3 value 234 belongs to the last reading, i = 34 (200 + 34), so all 35 lines
            // have arrived; Stop must also be enabled before it can be clicked.
            Ui.WaitUntil(() => Ui.Enabled(f1, "btn_stop") && Ui.Text(f1, "txtBox_S3").Contains("234"));
            Ui.Click(f1, "btn_stop");
            return f1;
        }

        /// <summary>
        /// Rows that Vyhodnotit writes for the chart: the three tested averages, then each matching
        /// reference row in file order.
        /// </summary>
        private string[] NaGraf()
        {
            return File.ReadAllLines(Path.Combine(folder, "data.NaGraf.txt"));
        }

        /// <summary>
        /// The three block averages of Board.Readings(35) as Form1 writes them, with decimal
        /// commas, under the fixed name testovaný vzorek.
        /// </summary>
        private static readonly string[] tested =
        {
            "testovaný vzorek;21,95;45,95;509,5;309,5;209,5",
            "testovaný vzorek;22,95;46,95;519,5;319,5;219,5",
            "testovaný vzorek;23,95;47,95;529,5;329,5;229,5",
        };

        [Fact]
        public void PortChooserRefusesAnEmptyPortThenStartsTheDatabaseChooser()
        {
            app = Ui.Start(typeof(Form1));
            Form4 f4 = Ui.Open<Form4>();
            // With the port left empty, btn_ok shows a modal message box, hence ClickLater.
            Ui.ClickLater(f4, "btn_ok");
            Assert.Equal("Zadejte prosím sériový port", Ui.CloseMessage());
            Assert.Equal(new[] { "Form4" }, Ui.FormNames());

            Ui.SetText(f4, "comboBox_port", "/dev/ttyUSB7");
            Ui.Click(f4, "btn_ok");
            Ui.Open<Form3>();
            Assert.Equal("/dev/ttyUSB7", Form4.portName);
            Assert.Equal(new[] { "Form3" }, Ui.FormNames());
        }

        [Fact]
        public void DatabaseChooserOpensTheMeasurementOnlyWhenAFileIsChosen()
        {
            Form3 f3 = StartWithPort("/dev/ttyUSB7");
            Ui.ClickLater(f3, "btn_vybrat");
            Ui.ChooseFile(null);
            Ui.WaitUntil(() => Ui.FormNames().SequenceEqual(new[] { "Form3" }));
            // A Form1 opened by mistake would appear within this pause, so the next assertion
            // checks that nothing arrived late.
            Thread.Sleep(300);
            Assert.Equal(new[] { "Form3" }, Ui.FormNames());

            Ui.ClickLater(f3, "btn_vybrat");
            Ui.ChooseFile(database);
            Ui.Open<Form1>();
            Assert.Equal(database, Form3.filename);
            Assert.Equal(new[] { "Form3", "Form1" }, Ui.FormNames());
        }

        [Fact]
        public void MeasurementShowsEachLineAndStopEnablesVyhodnotit()
        {
            // The first line is the tail of a reading that was under way when the port opened.
            board = new Board(folder, new[] { "300;210" }.Concat(Board.Readings(35)).ToArray());
            Form1 f1 = Start(board.Link);
            Assert.False(Ui.Enabled(f1, "btn_vyhodnotit"));
            Ui.Click(f1, "btn_spustit");
            Ui.WaitUntil(() => Ui.Text(f1, "txtBox_S3").Contains("234"));
            Assert.StartsWith("21,0" + Environment.NewLine + "21,1" + Environment.NewLine, Ui.Text(f1, "txtBox_Teplo"));
            Assert.StartsWith("45,0" + Environment.NewLine, Ui.Text(f1, "txtBox_Vlhko"));
            Assert.StartsWith("500" + Environment.NewLine, Ui.Text(f1, "txtBox_S1"));
            Assert.StartsWith("300" + Environment.NewLine, Ui.Text(f1, "txtBox_S2"));
            Ui.WaitUntil(() => Ui.Enabled(f1, "btn_stop"));

            // The readings' decimal commas are read the same on a machine whose culture has a point.
            Ui.Click(f1, "btn_stop", "en-US");
            Assert.False(Ui.Enabled(f1, "btn_stop"));
            Assert.True(Ui.Enabled(f1, "btn_vyhodnotit"));
            // 21.95 is the mean temperature of readings i = 5 to 14 (21.5 to 22.4), the oldest
            // block of the last thirty; the field is read on the UI thread.
            Assert.Equal(21.95, Ui.Get(f1, () => (float)typeof(Form1).GetField("prumerTeplo1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f1)), 3);
        }

        [Fact]
        public void VyhodnotitListsTheMatchedSampleAndWritesTheChartFile()
        {
            Form1 f1 = MeasureAndStop("kava;22;46;520;320;220", "caj;22;46;520;320;280", "kava;23;47;530;330;230");
            Ui.Click(f1, "btn_vyhodnotit");

            // Two kava rows match, yet the name is listed once; the caj row fails because its S3
            // of 280 lies 50.5 above 229.5.
            Assert.Equal("kava" + Environment.NewLine, Ui.Text(f1, "txtBox_nazev"));
            Assert.Equal(tested.Concat(new[] { "kava;22;46;520;320;220", "kava;23;47;530;330;230" }), NaGraf());
            Assert.True(Ui.Enabled(f1, "btn_graf"));
        }

        [Fact]
        public void VyhodnotitSaysWhenNoSampleMatches()
        {
            Form1 f1 = MeasureAndStop("caj;22;46;520;320;280");
            Ui.ClickLater(f1, "btn_vyhodnotit");

            Assert.Equal("Vzorek není v databázi", Ui.CloseMessage());
            Assert.Equal("", Ui.Text(f1, "txtBox_nazev"));
            Assert.Equal(tested, NaGraf());
        }

        [Fact]
        public void ToleranceIsExclusiveAtFiftyAndAnUnreadableReferenceCountsAsZero()
        {
            // 279,5 lies exactly 50 above the block average 229.5 and is rejected, while 279,4
            // lies 49.9 above and is accepted; x reads as 0, which is 21.95 below the nearest
            // temperature average and still within the tolerance.
            Form1 f1 = MeasureAndStop("hranice;22;46;520;320;279,5", "tesne;22;46;520;320;279,4", "nula;x;46;520;320;220");
            Ui.Click(f1, "btn_vyhodnotit");

            Assert.Equal("tesne" + Environment.NewLine + "nula" + Environment.NewLine, Ui.Text(f1, "txtBox_nazev"));
        }

        [Fact]
        public void GrafDrawsOneCurvePerSampleFromTheChartFile()
        {
            Form1 f1 = MeasureAndStop("kava;22;46;520;320;220", "caj;22;46;520;320;280", "kava;23;47;530;330;230");
            Ui.Click(f1, "btn_vyhodnotit");
            Ui.Click(f1, "btn_graf");

            Form2 f2 = Ui.Open<Form2>();
            GraphPane pane = Ui.Get(f2, () => f2.zedGraphControl1.GraphPane);
            Assert.Equal(new[] { "Teplota", "Vlhkost", "S1", "S2", "S3" }, pane.XAxis.Scale.TextLabels);
            Assert.True(pane.Legend.IsVisible);
            Assert.Equal(new[] { "testovaný vzorek", "kava" }, pane.CurveList.Select(c => c.Label.Text));
            // Curve 0 holds the three tested rows in order, five values each, while curve 1 joins
            // both kava rows; X restarts at 1 for each row, so every row spans the five axis
            // labels.
            Assert.Equal(new double[] { 21.95, 45.95, 509.5, 309.5, 209.5, 22.95, 46.95, 519.5, 319.5, 219.5, 23.95, 47.95, 529.5, 329.5, 229.5 },
                Enumerable.Range(0, 15).Select(i => Math.Round(pane.CurveList[0].Points[i].Y, 3)));
            Assert.Equal(new double[] { 22, 46, 520, 320, 220, 23, 47, 530, 330, 230 },
                Enumerable.Range(0, 10).Select(i => pane.CurveList[1].Points[i].Y));
            Assert.Equal(new double[] { 1, 2, 3, 4, 5, 1, 2, 3, 4, 5 },
                Enumerable.Range(0, 10).Select(i => pane.CurveList[1].Points[i].X));
        }

        [Fact]
        public void ClosingTheMeasurementEndsTheProgram()
        {
            Form1 f1 = Start("/dev/ttyUSB7");
            // Program.Main runs Form3, yet closing Form1 alone ends the program and its thread.
            f1.Invoke(new Action(f1.Close));
            Assert.True(app.Join(10000));
            Assert.Empty(Ui.FormNames());
        }
    }
}
