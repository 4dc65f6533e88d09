using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QRHELPER1213.Forms;
using Xunit;
using ZXing;
using ZXing.Common;
using static QRHELPER1213.Tests.ProgramFixture;

namespace QRHELPER1213.Tests
{
    [Collection("Program")]
    public class ImportTests
    {
        private readonly ProgramFixture fx;

        public ImportTests(ProgramFixture fixture)
        {
            fx = fixture;
            fx.Reset();
        }

        // A page of 2400 x 2400 px with each code drawn at its place, white round it; ZXing finds a code
        // that stands in the middle of its part of the page, as on the suppliers' templates
        private static Bitmap Page(int size, params (string code, int x, int y)[] codes)
        {
            // 24-bit white page. Codes are drawn size x size px at (x, y).
            Bitmap page = new Bitmap(2400, 2400, PixelFormat.Format24bppRgb);
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                foreach (var (code, x, y) in codes)
                {
                    BarcodeWriter writer = new BarcodeWriter { Format = BarcodeFormat.DATA_MATRIX, Options = new EncodingOptions { Width = size, Height = size } };
                    g.DrawImage(writer.Write(code), x, y, size, size);
                }
            }
            return page;
        }

        private string Pdf(string name, params Bitmap[] pages)
        {
            // Each page is saved as a PNG, then img2pdf (must be on PATH) makes one PDF page per
            // image. WaitForExit makes sure the file is complete before the import reads it.
            string[] images = pages.Select((page, i) =>
            {
                string png = Path.Combine(fx.Folder, $"{name}-{i}.png");
                page.Save(png, ImageFormat.Png);
                return $"\"{png}\"";
            }).ToArray();
            string pdf = Path.Combine(fx.Folder, name + ".pdf");
            Process.Start(new ProcessStartInfo("img2pdf", string.Join(" ", images) + $" -o \"{pdf}\"") { UseShellExecute = false }).WaitForExit();
            return pdf;
        }

        // «Импорт PDF», then the user's steps in the template window
        private void Import(string file, Action<ImportPDFType> steps)
        {
            // The file the open dialog returns. Null ends in the "Отмена!" notice.
            fx.NextFile = file;
            // Every form that opens during the click goes here. The template window gets the
            // steps, and any other form is closed by its "Закрыть" button.
            fx.OnForm = form =>
            {
                if (form is ImportPDFType import)
                {
                    steps(import);
                }
                else
                {
                    Find<Button>(form, "Закрыть").PerformClick();
                }
            };
            fx.Click("Импорт PDF");
        }

        private static void Template(ImportPDFType import, string template)
        {
            Find<RadioButton>(import, "Шаблон ''" + template + "''").Checked = true;
            Find<Button>(import, "Импорт").PerformClick();
        }

        /// <summary>
        /// Sorted because the PNG read order is not fixed.
        /// </summary>
        private string[] Items(ListBox list) => fx.Run(() => list.Items.Cast<object>().Select(i => i.ToString()).OrderBy(s => s).ToArray());

        [Fact]
        public void ImportsOneCodeAPage()
        {
            string pdf = Pdf("one-a-page", Page(600, (Code(1), 300, 900)), Page(600, (Code(2), 300, 900)));
            Import(pdf, import => Template(import, "1 КМ на 1 лист"));
            Assert.Equal(new[] { Code(1), Code(2) }, Items(fx.MW.PostList));
            fx.Shows("Импорт!|Импорт завершен!\nИспортированно : 2\nОшибок : 0");
        }

        [Fact]
        public void ImportsEightCodesAPageAndRefusesACodeOfWrongLength()
        {
            string wrong = Code(8).Substring(0, 80);
            // x is 750 or 1750 and y is 87 + 475 x row. For a 2400 px page, this centres each 300
            // px code in its part: part columns span 400..1400 and 1400..2400 after the 400 px
            // left cut, with rows 475 high. The eighth code has 80 chars and is refused.
            var cells = Enumerable.Range(0, 8).Select(n => (n < 7 ? Code(n + 1) : wrong, 400 + n % 2 * 1000 + 350, n / 2 * 475 + 87)).ToArray();
            Import(Pdf("eight-a-page", Page(300, cells)), import => Template(import, "8 КМ на 1 лист"));
            Assert.Equal(Enumerable.Range(1, 7).Select(Code).ToArray(), Items(fx.MW.PostList));
            Assert.Equal(new[] { wrong }, Items(fx.MW._lb_ERROR_DM));
            fx.Shows("Импорт!|Импорт завершен!\nИспортированно : 7\nОшибок : 1");
        }

        [Fact]
        public void TemplateHelpNoTemplateAndCancelledFile()
        {
            Import(null, import =>
            {
                ((Button)import.Controls.Find("button_Information", true)[0]).PerformClick();
                // the dialog checks the radio button that it focuses: uncheck it to import with no template
                All<RadioButton>(import).ToList().ForEach(radio => radio.Checked = false);
                // Import with no template checked shows "Вы не выбрали шаблон" and leaves the
                // window open. The next step then imports with the cancelled (null) file.
                Find<Button>(import, "Импорт").PerformClick();
                Template(import, "1 КМ на 1 лист");
            });
            Assert.Contains(fx.Seen, s => s.StartsWith("TemplatesInfo|") && s.Contains("8 КМ на 1 лист") && s.Contains("два столбца"));
            Assert.Contains(fx.Seen, s => s.StartsWith("Ошибка!|Вы не выбрали шаблон"));
            fx.Shows("Отмена!|Импорт отменен пользователем.");
            // The template window must be closed afterwards.
            Assert.False(fx.Run(() => Application.OpenForms.OfType<ImportPDFType>().Any()));
        }
    }
}
