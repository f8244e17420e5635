/*
 * Drives the ukladani program from Program.Main on: Form5 takes the port, Form1 the database file,
 * Form4 the sample's name, Form2 measures, and Form3 confirms the save. A Board feeds readings
 * over a pty link in a fresh temp folder. Form2 logs each reading to data.txt under the sample's
 * name, and saving appends three block averages to data.Prumery.txt beside it. StartWithPort,
 * StartSample and NameSample chain these steps so each test enters where it needs, and Measure
 * waits until a given count of readings is on screen. Dispose ends the program, then the board,
 * then deletes the folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ukladani;
using Xunit;

namespace tests
{
    /// <summary>Saving samples, from Program.Main on.</summary>
    public class UkladaniTests : IDisposable
    {
        /// <summary>
        /// A fresh folder per test, so databases, averages and pty links never mix between tests.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        private readonly string database;
        private Board board;
        private Thread app;

        public UkladaniTests()
        {
            Directory.CreateDirectory(folder);
            database = Path.Combine(folder, "data.txt");
            File.WriteAllText(database, "");
        }

        public void Dispose()
        {
            // Ending the program first also asserts that its UI thread threw nothing, before the
            // board is killed and the folder removed.
            if (app != null)
            {
                Ui.Exit(app);
            }
            board?.Dispose();
            Directory.Delete(folder, true);
        }

        // The port is chosen before the database chooser opens.
        private Form1 StartWithPort(string port)
        {
            // Ui.Start runs the entry point of Form1's assembly, which shows Form5 before Form1.
            app = Ui.Start(typeof(Form1));
            Form5 f5 = Ui.Open<Form5>();
            Ui.SetText(f5, "comboBox_port", port);
            Ui.Click(f5, "btn_ok");
            return Ui.Open<Form1>();
        }

        // The database, then the sample's name.
        private Form2 StartSample(string name)
        {
            Form1 f1 = StartWithPort(board.Link);
            // The button opens a modal file dialog, so the click must not block the test thread.
            Ui.ClickLater(f1, "btn_vybrat");
            Ui.ChooseFile(database);
            return NameSample(Ui.Open<Form4>(), name);
        }

        private Form2 NameSample(Form4 f4, string name)
        {
            Ui.SetText(f4, "txtBox_getNazev", name);
            Ui.Click(f4, "btn_ok");
            return Ui.Open<Form2>();
        }

        // Spustit, then every line of the board is shown and logged. The boxes are watched, not
        // the file: Mono refuses the program's append while another reader holds the file open.
        private void Measure(Form2 f2, int lines)
        {
            Ui.Click(f2, "btn_spustit");
            // Counts the non-empty lines of the S3 box, one per reading shown; reading i shows 200
            // + i there.
            Ui.WaitUntil(() => Ui.Text(f2, "txtBox_dataS3").Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).Length == lines);
        }

        private string[] Averages()
        {
            return File.ReadAllLines(Path.Combine(folder, "data.Prumery.txt"));
        }

        [Fact]
        public void PortChooserRefusesAnEmptyPortThenStartsTheDatabaseChooser()
        {
            app = Ui.Start(typeof(Form1));
            Form5 f5 = Ui.Open<Form5>();
            Ui.ClickLater(f5, "btn_ok");
            // The message box closes and leaves Form5 as the only form, so nothing has moved on.
            Assert.Equal("Zadejte prosím sériový port", Ui.CloseMessage());
            Assert.Equal(new[] { "Form5" }, Ui.FormNames());

            Ui.SetText(f5, "comboBox_port", "/dev/ttyUSB7");
            Ui.Click(f5, "btn_ok");
            Ui.Open<Form1>();
            Assert.Equal("/dev/ttyUSB7", Form5.portName);
            Assert.Equal(new[] { "Form1" }, Ui.FormNames());
        }

        [Fact]
        public void DatabaseChooserOpensTheNameFormOnlyWhenAFileIsChosen()
        {
            Form1 f1 = StartWithPort("/dev/ttyUSB7");
            Ui.ClickLater(f1, "btn_vybrat");
            Ui.ChooseFile(null);
            Ui.WaitUntil(() => Ui.FormNames().SequenceEqual(new[] { "Form1" }));
            // Gives a Form4 opened by mistake time to appear before the list is checked again.
            Thread.Sleep(300);
            Assert.Equal(new[] { "Form1" }, Ui.FormNames());

            Ui.ClickLater(f1, "btn_vybrat");
            Ui.ChooseFile(database);
            Ui.Open<Form4>();
            Assert.Equal(database, Form1.filename);
            Assert.Equal(new[] { "Form1", "Form4" }, Ui.FormNames());
        }

        [Fact]
        public void NameFormRefusesAnEmptyNameThenOpensTheMeasurementWithIt()
        {
            Form1 f1 = StartWithPort("/dev/ttyUSB7");
            Ui.ClickLater(f1, "btn_vybrat");
            Ui.ChooseFile(database);
            Form4 f4 = Ui.Open<Form4>();
            Ui.ClickLater(f4, "btn_ok");
            // An empty name keeps Form4 open and opens no measurement form.
            Assert.Equal("Zadejte prosím název vkládaného vzoku", Ui.CloseMessage());
            Assert.Equal(new[] { "Form1", "Form4" }, Ui.FormNames());

            Form2 f2 = NameSample(f4, "kava");
            // The chosen name is carried into the measurement form's name box.
            Assert.Equal("kava", Ui.Text(f2, "txtBox_nazev"));
            Assert.Equal(new[] { "Form1", "Form4", "Form2" }, Ui.FormNames());
        }

        [Fact]
        public void MeasurementShowsAndLogsEachLineAndEnablesStopAfterThirtyLines()
        {
            // The first line is the tail of a reading that was under way when the port opened.
            board = new Board(folder, new[] { "300;210" }.Concat(Board.Readings(35)).ToArray());
            Form2 f2 = StartSample("kava");
            Measure(f2, 35);

            // One log line per whole reading, with the partial 300;210 skipped: 35 lines, the
            // first for i = 0 and the last for i = 34 (24.4;48.4;534;334;234).
            string[] log = File.ReadAllLines(database);
            Assert.Equal(35, log.Length);
            Assert.Equal("kava;21,0;45,0;500;300;200", log[0]);
            Assert.Equal("kava;24,4;48,4;534;334;234", log[34]);
            Assert.StartsWith("21,0" + Environment.NewLine + "21,1" + Environment.NewLine, Ui.Text(f2, "txtBox_dataTeplo"));
            Assert.StartsWith("45,0" + Environment.NewLine, Ui.Text(f2, "txtBox_dataVlhko"));
            Assert.StartsWith("500" + Environment.NewLine, Ui.Text(f2, "txtBox_dataS1"));
            Assert.StartsWith("300" + Environment.NewLine, Ui.Text(f2, "txtBox_dataS2"));
            Assert.EndsWith("234" + Environment.NewLine, Ui.Text(f2, "txtBox_dataS3"));
            // After 35 readings Spustit stays disabled and Stop is enabled, while saving still
            // waits for Stop.
            Assert.False(Ui.Enabled(f2, "btn_spustit"));
            Assert.True(Ui.Enabled(f2, "btn_stop"));
            Assert.False(Ui.Enabled(f2, "btn_ulozit"));
        }

        [Fact]
        public void StopStaysDisabledWhileOnlyThirtyOneLinesHaveArrived()
        {
            board = new Board(folder, Board.Readings(31));
            Form2 f2 = StartSample("kava");
            Measure(f2, 31);
            // Gives a late enabling time to show; with only 31 readings, Stop must still be off.
            Thread.Sleep(300);
            Assert.False(Ui.Enabled(f2, "btn_stop"));
        }

        [Fact]
        public void StopClosesThePortAndAveragesTheLastThirtyReadingsInBlocksOfTenOldestFirst()
        {
            string[] readings = Board.Readings(35);
            // The oldest reading of the window does not parse and counts as 0.
            readings[5] = "x;45.5;505;305;205";
            board = new Board(folder, readings);
            Form2 f2 = StartSample("kava");
            Measure(f2, 35);

            // The readings' decimal commas are read the same on a machine whose culture has a point.
            Ui.Click(f2, "btn_stop", "en-US");
            // Stop closes the port; this is checked on the UI thread through the private
            // serialPort1 field.
            Assert.False(Ui.Get(f2, () => ((System.IO.Ports.SerialPort)typeof(Form2).GetField("serialPort1",
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f2)).IsOpen));
            Assert.False(Ui.Enabled(f2, "btn_stop"));
            Assert.True(Ui.Enabled(f2, "btn_ulozit"));

            Ui.Click(f2, "btn_ulozit");
            // Blocks i = 5 to 14, 15 to 24 and 25 to 34 give temperatures 19.8 (21.95 without the
            // bad reading), 22.95 and 23.95, each with the other sensors' means, oldest first.
            Assert.Equal(new[]
            {
                "kava;19,8;45,95;509,5;309,5;209,5",
                "kava;22,95;46,95;519,5;319,5;219,5",
                "kava;23,95;47,95;529,5;329,5;229,5",
            }, Averages());
        }

        [Fact]
        public void SaveAppendsThreeRowsToThePrumeryFileAndConfirms()
        {
            // A row already in the file must survive the save, with the new rows appended after
            // it.
            File.WriteAllText(Path.Combine(folder, "data.Prumery.txt"), "caj;20;40;400;200;100" + Environment.NewLine);
            board = new Board(folder, Board.Readings(35));
            Form2 f2 = StartSample("kava");
            Measure(f2, 35);
            Ui.Click(f2, "btn_stop");
            Ui.Click(f2, "btn_ulozit");

            Assert.Equal(new[]
            {
                "caj;20;40;400;200;100",
                "kava;21,95;45,95;509,5;309,5;209,5",
                "kava;22,95;46,95;519,5;319,5;219,5",
                "kava;23,95;47,95;529,5;329,5;229,5",
            }, Averages());
            Form3 f3 = Ui.Open<Form3>();
            Assert.Equal("Uloženo", Ui.Text(f3, "label1"));
            // Uložit is off after saving, and Form1, Form4 and Form2 stay open under the
            // confirmation.
            Assert.False(Ui.Enabled(f2, "btn_ulozit"));
            Assert.Equal(new[] { "Form1", "Form4", "Form2", "Form3" }, Ui.FormNames());
        }

        [Fact]
        public void NewSampleGoesIntoTheSameDatabaseAndZavritEndsTheProgram()
        {
            board = new Board(folder, Board.Readings(35));
            Form2 f2 = StartSample("kava");
            Measure(f2, 35);
            Ui.Click(f2, "btn_stop");
            Ui.Click(f2, "btn_ulozit");
            Ui.Click(Ui.Open<Form3>(), "btn_novy");
            // Nový closes Form2 and Form3 and returns to an emptied Form4 that keeps the same
            // database.
            Ui.WaitUntil(() => Ui.FormNames().SequenceEqual(new[] { "Form1", "Form4" }));
            Form4 f4 = Ui.Open<Form4>();
            Assert.Equal("", Ui.Text(f4, "txtBox_getNazev"));

            // The board is plugged in again at the same port for the next sample.
            board.Dispose();
            // Only reading 0 contains 21.0, so only the first logged line changes, and the
            // averages, which skip reading 0, equal the first sample's.
            board = new Board(folder, Board.Readings(35).Select(l => l.Replace("21.0", "25.0")).ToArray());
            f2 = NameSample(f4, "caj");
            Measure(f2, 35);
            // Index 35 comes right after the first sample's 35 lines, so the new sample appends to
            // the same database.
            Assert.Equal("caj;25,0;45,0;500;300;200", File.ReadAllLines(database)[35]);
            Ui.Click(f2, "btn_stop");
            Ui.Click(f2, "btn_ulozit");
            Assert.Equal(6, Averages().Length);
            // Six rows, three per sample, and caj's last block gives the same 23,95 as kava's.
            Assert.Equal("caj;23,95;47,95;529,5;329,5;229,5", Averages()[5]);

            Ui.Click(Ui.Open<Form3>(), "btn_zavrit");
            // Zavřít ends the program, so Dispose then finds no form left to exit.
            Assert.True(app.Join(10000));
            Assert.Empty(Ui.FormNames());
        }
    }
}
