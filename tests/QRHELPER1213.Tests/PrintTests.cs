/*
 * Drives the print tab of the running program through the shared fixture: codes go in by the
 * clipboard and the paste buttons, then each test checks what the window shows, what the printer
 * receives or what the saved file holds. Printed snapshots the cups-pdf output folder, runs a
 * click and polls until new PDFs appear and the print queue is empty. Pages turns a PDF into PNG
 * pages with pdftoppm so that ZXing can decode them. Expected code strings come from Code(n), with
 * a group separator put before the 91 and 92 fields.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZXing;
using ZXing.Common;
using static QRHELPER1213.Tests.ProgramFixture;

namespace QRHELPER1213.Tests
{
    [Collection("Program")]
    public class PrintTests
    {
        /// <summary>
        /// The ASCII group separator (0x1D), which GS1 data matrix codes use as the delimiter
        /// between variable-length fields.
        /// </summary>
        private const string GS = "\u001d";
        private readonly ProgramFixture fx;

        /// <summary>
        /// xUnit builds a new instance for each test while the fixture and its program live for the
        /// whole collection, so Reset clears what the last test left behind.
        /// </summary>
        public PrintTests(ProgramFixture fixture)
        {
            fx = fixture;
            fx.Reset();
        }

        private void ToPrintTab(params int[] codes)
        {
            // The clipboard needs the STA UI thread, hence fx.Run; the codes go in one per line.
            fx.Run(() => Clipboard.SetText(string.Join("\n", codes.Select(Code))));
            fx.Click("Отсканированная маркировка", "Вставить КМ");
            fx.Click("Вывести все КМ склада для печати");
        }

        private static Result Decode(Bitmap image, BarcodeFormat format)
        {
            BarcodeReader reader = new BarcodeReader { Options = new DecodingOptions { TryHarder = true, PossibleFormats = new[] { format } } };
            return reader.Decode(image);
        }

        private static string Run(string program, string arguments)
        {
            // Standard output is read to the end before WaitForExit, so a full pipe buffer cannot
            // stall the child process.
            Process p = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true });
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return output;
        }

        // The PDFs that the cups-pdf printer wrote for the jobs that the action sent, oldest first
        private string[] Printed(Action action)
        {
            string folder = Environment.GetEnvironmentVariable("DMH_PDF_OUT") ?? throw new InvalidOperationException("DMH_PDF_OUT: the cups-pdf folder is not set (see README)");
            string[] before = Directory.GetFiles(folder, "*.pdf");
            action();
            string[] printed = null;
            // Up to 300 polls at 100 ms, about 30 s; on timeout, whatever PDFs have appeared
            // (possibly none) are returned.
            for (int i = 0; i < 300; i++, Thread.Sleep(100))
            {
                printed = Directory.GetFiles(folder, "*.pdf").Except(before).OrderBy(File.GetLastWriteTimeUtc).ToArray();
                // lpstat -o prints nothing once no job is left in the queue, so the last job has
                // been written too.
                if (printed.Length > 0 && Run("lpstat", "-o").Trim() == "")
                {
                    break;
                }
            }
            return printed;
        }

        private string[] Pages(string pdf)
        {
            string prefix = Path.Combine(fx.Folder, Path.GetFileNameWithoutExtension(pdf));
            // At 200 dpi, pdftoppm writes prefix-1.png, prefix-2.png and so on into the fixture
            // folder, and the pattern below picks them up.
            Run("pdftoppm", $"-r 200 -png \"{pdf}\" \"{prefix}\"");
            return Directory.GetFiles(fx.Folder, Path.GetFileName(prefix) + "-*.png").OrderBy(f => f).ToArray();
        }

        [Fact]
        public void PrintTabShowsTheSelectedCodeOfEitherList()
        {
            ToPrintTab(1, 2, 3);
            fx.Run(() =>
            {
                Assert.Equal(1, fx.MW._tc_MainTabControl.SelectedIndex);
                Assert.Equal(0, fx.MW.PrinterList.SelectedIndex);
                fx.MW.PrinterList.SelectedIndex = 1;
                // In Code(2) the serial ends at index 31 and 91EE11 ends at 37; inserting at 37
                // first keeps index 31 valid, which puts a GS before 91 and another before 92.
                string withGS = Code(2).Insert(37, GS).Insert(31, GS);
                Assert.Equal(withGS, Decode((Bitmap)fx.MW._tb_dm_output.Image, BarcodeFormat.DATA_MATRIX).Text);
                Assert.Equal("4601234567893", Decode((Bitmap)fx.MW.BarCodeOut.Image, BarcodeFormat.EAN_13).Text);
                Assert.Equal("4601234567893", fx.MW.DMOGTIN.Text);
                Assert.Equal("SERIAL0000002", fx.MW.DMOSerialNumber.Text);
                // The second of three codes is selected, shown as position and count.
                Assert.Equal("2 | 3", fx.MW.LABL_PRINTList_PerPosition.Text);
                Clipboard.SetText(Code(9));
                Find<Button>(fx.MW, "Вывод печати", "Вставить КМ").PerformClick();
                // The three codes plus the one just pasted.
                Assert.Equal(4, fx.MW.PrinterList.Items.Count);
                fx.MW._tc_MainTabControl.SelectedIndex = 0;
                Key(fx.MW.PostList, Keys.Control | Keys.V);
                Find<Button>(fx.MW, "Вывести все КМ поставщика для печати").PerformClick();
                // Putting out the supplier list replaces the print list rather than adding to it.
                Assert.Equal(new object[] { Code(9) }, fx.MW.PrinterList.Items.Cast<object>());
                Assert.Equal("SERIAL0000009", fx.MW.DMOSerialNumber.Text);
            });
        }

        [Fact]
        public void PrintingSendsEachCodeAndItsLabelToThePrinter()
        {
            ToPrintTab(1, 2);
            fx.Run(() =>
            {
                fx.MW.CB_GTINPrintToSKLD.Checked = true;
                fx.MW.TB_SKLDItemName.Text = "Шина зимняя R16 195/65 Nordman";
            });
            // With CB_GTINPrintToSKLD checked, the job yields two PDFs: the codes first, then the
            // labels.
            string[] pdfs = Printed(() => fx.Click("Печать КМ"));
            Assert.Equal(2, pdfs.Length);
            string[] codes = Pages(pdfs[0]).Select(page =>
            {
                // On each 200 dpi page, the 350 by 350 pixel area at x 150 holds the data matrix;
                // the separators are dropped so the text compares with Code(n).
                using (Bitmap image = new Bitmap(page))
                using (Bitmap code = image.Clone(new Rectangle(150, 0, 350, 350), image.PixelFormat))
                {
                    return Decode(code, BarcodeFormat.DATA_MATRIX).Text.Replace(GS, "");
                }
            }).ToArray();
            Assert.Equal(new[] { Code(1), Code(2) }, codes);
            string[] labels = Pages(pdfs[1]);
            // One label page per code.
            Assert.Equal(2, labels.Length);
            using (Bitmap image = new Bitmap(labels[0]))
            {
                Assert.Equal("4601234567893", Decode(image, BarcodeFormat.EAN_13).Text);
            }
            Assert.Contains("R16 195/65", Run("pdftotext", $"\"{pdfs[1]}\" -"));
        }

        [Fact]
        public void TheFileForPrintingHoldsEachCodeWithItsSeparators()
        {
            ToPrintTab(1, 2);
            fx.NextFile = Path.Combine(fx.Folder, "Вывод печати.txt");
            fx.Click("Вывод файла для печати");
            Assert.Equal(new[] { Code(1).Insert(37, GS).Insert(31, GS), Code(2).Insert(37, GS).Insert(31, GS) }, File.ReadAllLines(fx.NextFile));
        }

        [Fact]
        public void NothingToPrintIsSaid()
        {
            fx.Click("Вывести все КМ склада для печати");
            fx.Click("Вывести все КМ поставщика для печати");
            fx.Run(() => fx.MW._tc_MainTabControl.SelectedIndex = 1);
            fx.Click("Печать КМ");
            fx.Click("Вывод файла для печати");
            // On empty lists, each of the four actions reports the same error once.
            Assert.Equal(4, fx.Seen.Count(s => s == "Ошибка печати|Отстутсвуют данные для печати"));
        }
    }
}
