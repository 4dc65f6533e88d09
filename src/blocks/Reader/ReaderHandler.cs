/*
 * Imports marking codes from a PDF. Each page is rendered to a bitmap and cut into PNG files in a
 * Temp folder by a per-supplier template. Every PNG is then decoded as a DataMatrix, and each code
 * is checked before being added to the supplier list. The success and failure counters are reset
 * by OpenFile and updated by CheckSetStringDM and the image loop. They feed the closing tray
 * notice. The Temp folder is emptied before rendering and after decoding, so only the current
 * file's images are read.
 */
using System;
using QRHelper;
using System.Windows.Forms;
using PdfiumViewer;
using System.IO;
using System.Drawing;
using ZXing;
using ZXing.Common;
using System.Diagnostics;
using System.Linq;

namespace QRHELPER1213.blocks.Reader
{
    public class ReaderHandler
    {
        // Счетчик ошибок
        public int g_MissingDMCounter = 0;
        // Счетчик успехов
        public int g_SuccessDMCounter = 0;

        #region Открытие файла
        public void OpenFile(MainWindow pv_MW, MainWindow.TEMPLATEPDF p_EnumTemplate)
        {
            // Reset here so the closing notice reports only this import.
            this.g_MissingDMCounter = 0;
            this.g_SuccessDMCounter = 0;
            OpenFileDialog OpenFile = new OpenFileDialog
            {
                Filter = "DMH читает (*.pdf)|*.pdf"
            };
            if (OpenFile.ShowDialog() != DialogResult.OK)
            {
                pv_MW.g_Init.ShowNotification("Отмена!", "Импорт отменен пользователем.", ToolTipIcon.Error);
                return; // Прекращаем выполнение метода, если пользователь отменил диалог
            }

            // Если ок : Обрабатываем файл
            ReadFile(pv_MW, OpenFile, p_EnumTemplate);
            // Shown even when the confirmation in ReadFile is declined; in that case both counts
            // read zero.
            pv_MW.g_Init.ShowNotification("Импорт!", "Импорт завершен!" + Environment.NewLine + $"Испортированно : {g_SuccessDMCounter}" + Environment.NewLine + $"Ошибок : {g_MissingDMCounter}"
                , ToolTipIcon.Info);
        }
        #endregion

        #region Обработка файла
        /// <summary>
        /// Asks for confirmation, clears the supplier list, renders every page through the chosen
        /// template into Temp, and then decodes the saved images. Declining the question leaves the
        /// list and the Temp folder untouched.
        /// </summary>
        public void ReadFile(MainWindow pv_MW, OpenFileDialog pv_DialogData, MainWindow.TEMPLATEPDF p_EnumTemplate)
        {
            string filePath = pv_DialogData.FileName;
            // Temp sits beside the executable. CreateDirectory does nothing if the folder already
            // exists.
            string tempDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Temp");
            Directory.CreateDirectory(tempDirectory);
            if (MessageBox.Show("При импорте файла, старые данные в поле ''Маркировка поставщика'' будут удалены." + Environment.NewLine + "Вы уверены?", "ВНИМАНИЕ!!!", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {

                pv_MW.PostList.Items.Clear();
                var reader = new BarcodeReader
                {
                    Options = new DecodingOptions
                    {
                        TryHarder = true,
                        PossibleFormats = new[] { BarcodeFormat.DATA_MATRIX }
                    }
                };
                // Clears images left from an earlier or interrupted import, which would otherwise
                // be decoded as part of this file.
                DeleteImagesInDirectory(tempDirectory);
                using (var pdfDocument = PdfDocument.Load(filePath))
                {
                    pv_MW.progress_FileImport.Value = 0;
                    pv_MW.progress_FileImport.Visible = true;
                    // The bar first counts pages. Its value is set to the 0-based page index, so
                    // it stops one short of the maximum, and ProcessImagesInDirectory later resets
                    // the maximum to the image count.
                    pv_MW.progress_FileImport.Maximum = pdfDocument.PageCount;
                    for (int i = 0; i < pdfDocument.PageCount; i++)
                    {
                        // Renders the page at 2400 DPI in both directions. The false argument
                        // selects screen rather than printer rendering.
                        using (var image = pdfDocument.Render(i, 2400, 2400, false))
                        {
                            var imageConvert = new Bitmap(image);
                            switch(p_EnumTemplate)
                            {
                                case MainWindow.TEMPLATEPDF.STALKER:
                                    PDFType_Stalker(imageConvert, tempDirectory, i + 1);
                                    break;
                                case MainWindow.TEMPLATEPDF.BRINEKS:
                                    PDFType_Brineks(imageConvert, tempDirectory, i + 1);
                                    break;
                                // POWER and TIRETRADE save no images, so importing with them adds
                                // no codes and reports zero results.
                                case MainWindow.TEMPLATEPDF.POWER:
                                    break;
                                case MainWindow.TEMPLATEPDF.TIRETRADE:
                                    break;

                            }
                            imageConvert.Dispose();
                            pv_MW.progress_FileImport.Value = i;
                        }
                    }
                }
                ProcessImagesInDirectory(reader, tempDirectory, pv_MW);
                DeleteImagesInDirectory(tempDirectory);
                pv_MW.progress_FileImport.Visible = false;
                pv_MW.progress_FileImport.Value = 0;
                pv_MW.progress_FileImport.Maximum = 10000;
            }


        }
        /// <summary>
        /// Keeps only the left half of the page, from full height down to width divided by 2. For a
        /// 4000-pixel-wide render that is a 2000-pixel strip, saved as PageN.png with N counting
        /// from 1.
        /// </summary>
        private void PDFType_Stalker(Bitmap pv_Bitmap, string p_directory, int p_pageNo)
        {
            int cropWidth = pv_Bitmap.Width / 2;
            Rectangle cropArea = new Rectangle(0, 0, cropWidth, pv_Bitmap.Height);
            using (Bitmap croppedImage = pv_Bitmap.Clone(cropArea, pv_Bitmap.PixelFormat))
            {
                // Сохраняем обрезанное изображение
                string imagePath = Path.Combine(p_directory, $"Page{p_pageNo}.png");
                croppedImage.Save(imagePath);
            }
        }
        /// <summary>
        /// Cuts off the leftmost 400 pixels and the bottom 500 pixels, then splits the rest into a
        /// 2-column, 4-row grid of eight images. A render narrower than 400 or shorter than 500
        /// pixels gives an invalid area, and Clone throws.
        /// </summary>
        private void PDFType_Brineks(Bitmap pv_Bitmap, string p_directory, int p_pageNo)
        {
            // Обрезаем изображение
            int originalWidth = pv_Bitmap.Width;
            int cropWidth = 400;
            int newWidth = originalWidth - cropWidth;
            int newHeight = pv_Bitmap.Height - 500;

            System.Drawing.Rectangle cropArea = new System.Drawing.Rectangle(cropWidth, 0, newWidth, newHeight);
            using (Bitmap croppedImage = pv_Bitmap.Clone(cropArea, pv_Bitmap.PixelFormat))
            {
                // Делим изображение на 8 частей
                int partWidth = croppedImage.Width / 2;
                // Integer division drops any remainder pixels on the right and bottom. A 1600 by
                // 2500 crop gives 800 by 625 parts.
                int partHeight = croppedImage.Height / 4;

                for (int row = 0; row < 4; row++)
                {
                    for (int col = 0; col < 2; col++)
                    {
                        Rectangle partArea = new System.Drawing.Rectangle(col * partWidth, row * partHeight, partWidth, partHeight);
                        using (Bitmap partImage = croppedImage.Clone(partArea, croppedImage.PixelFormat))
                        {
                            // Сохраняем каждую часть изображения
                            string imagePath = Path.Combine(p_directory, $"Page{p_pageNo}_Part{row * 2 + col + 1}.png");
                            partImage.Save(imagePath);
                        }
                    }
                }
            }
        }
        #endregion

        #region Проход по папке Temp, с последующим считыванием и обработкой DataMatrix типа
        /// <summary>
        /// Decodes each PNG in Temp and passes every DataMatrix text to CheckSetStringDM; any image
        /// without one counts as a failure. Directory.GetFiles does not promise an order, so codes
        /// may be added in a different order than they appear in the PDF.
        /// </summary>
        private void ProcessImagesInDirectory(ZXing.BarcodeReader reader, string directory, MainWindow pv_MW)
        {
            var imageFiles = Directory.GetFiles(directory, "*.png");
            pv_MW.progress_FileImport.Maximum = imageFiles.Length;
            int imageCounter = 0;
            foreach (var imageFile in imageFiles)
            {
                imageCounter += 1;
                pv_MW.progress_FileImport.Value = imageCounter;
                // The using block releases each file handle before DeleteImagesInDirectory removes
                // the images.
                using (var imageBitmap = (Bitmap)Image.FromFile(imageFile))
                {
                    var result = reader.Decode(imageBitmap);
                    if (result != null && result.BarcodeFormat == BarcodeFormat.DATA_MATRIX)
                    {
                        string decodedText = result.Text;
                        CheckSetStringDM(decodedText, pv_MW);
                    }
                    else
                    {
                        Trace.WriteLine($"Data Matrix код не найден в {imageFile}.");
                        g_MissingDMCounter++;
                    }
                }
            }
        }

        /// <summary>
        /// Normalises a scanned code and adds it to the supplier list only if it passes all three
        /// checks. It must be 83 characters long after cleaning, have a letter in its last 10
        /// characters, and not already be in the list. Every rejection goes to the error list and
        /// refreshes the counters through CountUploader, and a success updates the GTIN and SN
        /// labels. A null argument throws at TrimEnd.
        /// </summary>
        public void CheckSetStringDM(string pv_DataMatrix, MainWindow pv_MW)
        {

            pv_DataMatrix = pv_DataMatrix.TrimEnd();
            pv_DataMatrix = pv_DataMatrix.Replace(" ", "");
            // Spaces and GS separators are removed so that the length check and the duplicate
            // comparison work on the bare characters. The GS separators are added back at fixed
            // positions only when printing or exporting.
            pv_DataMatrix = pv_DataMatrix.Replace($"{(char)0x1d}", "");
            // Checks the last 10 characters, or the whole string if it is shorter. Math.Max keeps
            // Substring valid, so an empty string gives false instead of throwing.
            bool containsLetters = pv_DataMatrix.Substring(Math.Max(0, pv_DataMatrix.Length - 10)).Any(char.IsLetter);

            if (!string.IsNullOrWhiteSpace(pv_DataMatrix) && (pv_DataMatrix.Length == 83))
            {
                if (containsLetters)
                {
                    // Проверка на дубликат :
                    bool isDuplicate = false;
                    foreach (var item in pv_MW.PostList.Items)
                    {
                        // Compares against entries already cleaned the same way, so the same code
                        // scanned from two images counts once.
                        if (item.ToString() == pv_DataMatrix)
                        {
                            isDuplicate = true;
                            break;
                        }
                    }
                    if (!isDuplicate)
                    {
                        g_SuccessDMCounter++;
                        pv_MW.PostList.Items.Add(pv_DataMatrix);
                        // The labels show characters 3 to 15 and 18 to 30 of the accepted code,
                        // the same positions the printer uses for GTIN and SN.
                        pv_MW.GTINPostOutput.Text = pv_DataMatrix.Substring(3, 13);
                        pv_MW.LB_MW_SN_POST_Out.Text = pv_DataMatrix.Substring(18, 13);
                    }
                    else
                    {
                        g_MissingDMCounter++;
                        pv_MW._lb_ERROR_DM.Items.Add(pv_DataMatrix);
                        pv_MW.USRLOAD.CountUploader(pv_MW);
                    }

                }
                else
                {
                    g_MissingDMCounter++;
                    pv_MW._lb_ERROR_DM.Items.Add(pv_DataMatrix);
                    pv_MW.USRLOAD.CountUploader(pv_MW);
                }
            }
            else
            {
                g_MissingDMCounter++;
                pv_MW._lb_ERROR_DM.Items.Add(pv_DataMatrix);
                pv_MW.USRLOAD.CountUploader(pv_MW);
            }
        }
        /// <summary>
        /// Removes only PNG files, so any other file in the folder is kept.
        /// </summary>
        private void DeleteImagesInDirectory(string p_directory)
        {
            
            var imageFiles = Directory.GetFiles(p_directory, "*.png");

            foreach (var imageFile in imageFiles)
            {
                File.Delete(imageFile);
            }
        }
        #endregion
    }
}
