/*
 * Prints the entries of the print list, one page per entry, each with a DataMatrix image and its
 * GTIN and SN text. When the checkbox is set, one EAN-13 label page per entry follows, headed by
 * the item name. PrintOutput dispatches on PRINTSIDE. It can print the list, write it to a text
 * file, or first refill the print list from the supplier or warehouse list. Every path except the
 * file export then calls DMO's QRWriter and BarCodeWriter. SELECTED carries the last printed entry
 * out of the page handler into PrintBarCode. Entries are cut by fixed character positions, so each
 * must be at least 37 characters long after trimming.
 */
using QRHelper;
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Printing;
using ZXing;
using ZXing.Common;
using System.Drawing;
using ZXing.QrCode;
using QRHELPER1213.blocks.PreInit;
using ZXing.Datamatrix;
using System.Drawing.Imaging;

namespace QRHELPER1213.blocks
{
    public class Printer
    {
        /// <summary>
        /// Written inside the PrintPage handler of PrintListBoxContents, so once printing ends it
        /// holds the last entry drawn, with its GS separators inserted.
        /// </summary>
        public string SELECTED;
        public void PrintOutput(MainWindow MWIND, MainWindow.PRINTSIDE PRNTSIDE)
        {
            // Every branch first checks the relevant list for entries and shows the PRINT error
            // through ErrorOut when it is empty.
            switch (PRNTSIDE)
            {
                case MainWindow.PRINTSIDE.FULL:
                    // The FULL case prints the list as it stands, then calls DMO's QRWriter and
                    // BarCodeWriter with the window.
                    if (MWIND.PrinterList.Items.Count != 0)
                    {
                        PrintListBoxContents(MWIND, MWIND.PrinterList);
                        MWIND.DMO.QRWriter(MWIND);
                        MWIND.DMO.BarCodeWriter(MWIND);
                    }
                    else
                    {
                        MWIND.USRLOAD.ErrorOut(MWIND, MainWindow.ERRORS.PRINT, 0);
                    }
                    break;

                // The FULLFILE case writes one line per entry to a user-chosen text file. If the
                // dialog is cancelled or returns an empty name, nothing is written and no error is
                // shown.
                case MainWindow.PRINTSIDE.FULLFILE:
                    if (MWIND.PrinterList.Items.Count != 0)
                    {
                        SaveFileDialog saveFileDialog = new SaveFileDialog();
                        saveFileDialog.DefaultExt = "txt";
                        saveFileDialog.Filter = "Вывод QR кода|*.txt";
                        if (saveFileDialog.ShowDialog() == DialogResult.OK && saveFileDialog.FileName.Length > 0)
                        {
                            StreamWriter streamWriter = new StreamWriter(saveFileDialog.FileName);
                            string[] array = new string[MWIND.PrinterList.Items.Count];
                            for (int i = 0; i < MWIND.PrinterList.Items.Count; i++)
                            {
                                array[i] = MWIND.PrinterList.Items[i].ToString().TrimEnd();
                                // The higher position is inserted first so that 31 still points at
                                // the original character 31. For an 83-character entry, inserting
                                // at 37 gives 84 characters with GS at 37. Inserting at 31 then
                                // gives 85 characters with GS at 31 and 38. An entry shorter than
                                // 37 characters makes Insert throw.
                                array[i] = array[i].Insert(37, $"{(char)0x1d}");
                                array[i] = array[i].Insert(31, $"{(char)0x1d}");
                                streamWriter.WriteLine(array[i]);
                            }
                            streamWriter.Close();
                        }
                    }
                    else
                    {
                        MWIND.USRLOAD.ErrorOut(MWIND, MainWindow.ERRORS.PRINT, 0);
                        break;
                    }
                    break;

                // The POST and SKLD cases clear the print list before checking the source, so an
                // empty source leaves the print list empty as well as showing the error.
                case MainWindow.PRINTSIDE.POST:
                    MWIND.PrinterList.Items.Clear();
                    if (MWIND.PostList.Items.Count != 0)
                    {
                        for (int i = 0; i < MWIND.PostList.Items.Count; i++)
                        {
                            MWIND.PrinterList.Items.Add(MWIND.PostList.Items[i].ToString());
                        }
                        // Switches to the second tab, updates the count label and selects the
                        // first entry before calling DMO's QRWriter and BarCodeWriter.
                        MWIND._tc_MainTabControl.SelectedIndex = 1;
                        MWIND.LABL_PrintList_Counter.Text = MWIND.PrinterList.Items.Count.ToString();
                        MWIND.PrinterList.SetSelected(0, true);
                        MWIND.DMO.QRWriter(MWIND);
                        MWIND.DMO.BarCodeWriter(MWIND);
                    }
                    else
                    {
                        MWIND.USRLOAD.ErrorOut(MWIND, MainWindow.ERRORS.PRINT, 0);
                    }
                    break;

                case MainWindow.PRINTSIDE.SKLAD:
                    MWIND.PrinterList.Items.Clear();
                    if (MWIND.SkladList.Items.Count != 0)
                    {
                        for (int i = 0; i < MWIND.SkladList.Items.Count; i++)
                        {
                            MWIND.PrinterList.Items.Add(MWIND.SkladList.Items[i].ToString());
                        }
                        MWIND._tc_MainTabControl.SelectedIndex = 1;
                        MWIND.LABL_PrintList_Counter.Text = MWIND.PrinterList.Items.Count.ToString();
                        MWIND.PrinterList.SetSelected(0, true);
                        MWIND.DMO.QRWriter(MWIND);
                        MWIND.DMO.BarCodeWriter(MWIND);
                    }
                    else
                    {
                        MWIND.USRLOAD.ErrorOut(MWIND, MainWindow.ERRORS.PRINT, 0);
                    }
                    break;
            }

        }


        /// <summary>
        /// Prints one list entry per page as a DataMatrix image with GTIN and SN text beside it.
        /// The page position lives in variables captured by the PrintPage handler, which runs once
        /// per page until HasMorePages is false. pd.Print returns only after the handler has run
        /// for every page, so SELECTED is final when the EAN-13 step reads it.
        /// </summary>
        public void PrintListBoxContents(MainWindow MWIND, System.Windows.Forms.ListBox listBox)
        {
            PrintDocument pd = new PrintDocument();
            int currentPage = 0;
            // With one item per page, the while loop below draws exactly one entry on each call.
            int itemsPerPage = 1; // Количество элементов на одной странице
            int currentRow = 0;
            pd.PrintPage += new PrintPageEventHandler((sender, e) =>
            {

                // Never changes, so every page draws at the same offsets from the top.
                int counter = 0;
                
                // Stops at the end of the list or at the first row belonging to the next page.
                // With itemsPerPage 1 and currentPage 2, only row 2 is drawn.
                while (currentRow < listBox.Items.Count && currentRow < (currentPage + 1) * itemsPerPage)

                {
                    string data = listBox.Items[currentRow].ToString();
                    // Existing GS characters are stripped first, so entries that already contain
                    // them end up with exactly two, at positions 31 and 38.
                    data = data.Replace($"{(char)0x1d}", "");
                    data = data.TrimEnd();
                    data = data.Insert(37, $"{(char)0x1d}");
                    data = data.Insert(31, $"{(char)0x1d}");
                    SELECTED = data;
                    // The SN is the 13 characters from index 18, positions 18 to 30. The GS
                    // inserted at 31 lies just past them, so this text is unaffected. The GTIN is
                    // taken from positions 3 to 15.
                    string printData = "SN :\n" + SELECTED.Substring(18, 13);
                    string printGtin = "GTIN :\n" + SELECTED.Substring(3, 13);
                    QrCodeEncodingOptions options = new QrCodeEncodingOptions
                    {
                        DisableECI = false,
                        CharacterSet = "UTF-8",
                        Width = 120,
                        Height = 120
                    };
                    BarcodeWriter writer = new BarcodeWriter();
                    writer.Options = options;
                    // The options object is a QR options type, but only its size and charset
                    // settings are used, because the writer's format is DataMatrix.
                    writer.Format = BarcodeFormat.DATA_MATRIX;
                    // The DataMatrix is drawn at x 100, and the GTIN and SN text at x 10, 50 and
                    // 80 pixels down the page.
                    using (Bitmap code = writer.Write(SELECTED.Trim()))
                    using (Bitmap image = new Bitmap(code))
                    using (Font font = new Font("Arial", 7))
                    {
                        e.Graphics.DrawImage(image, 100, counter + 20);
                        e.Graphics.DrawString(printGtin, font, Brushes.Black, 10, counter + 50);
                        e.Graphics.DrawString(printData, font, Brushes.Black, 10, counter + 80);
                    }
                    currentRow++;
                }

                if (currentRow < listBox.Items.Count)
                {
                    e.HasMorePages = true; // Указываем, что есть еще страницы для печати
                    currentPage++;
                }
                else
                {
                    e.HasMorePages = false; // Все страницы закончились
                    // The counters reset after the last page so that a later Print of the same
                    // document would start again from the first row.
                    currentRow = 0;
                    currentPage = 0;
                }
            });
            pd.Print();
            if (MWIND.CB_GTINPrintToSKLD.Checked)
            {
                // The GTIN passed here comes from the last printed entry. PrintBarCode replaces it
                // with each row's own GTIN as it prints, and prints one label per list entry.
                PrintBarCode(MWIND, SELECTED.Substring(3, 13), listBox.Items.Count, listBox);
            }



        }
        /// <summary>
        /// Prints one EAN-13 label per list entry, with the warehouse item name text above each
        /// barcode. The paging works the same way as in PrintListBoxContents, through captured row
        /// and page counters.
        /// </summary>
        public void PrintBarCode(MainWindow MWIND, string GTIN, int counter, ListBox listBox)
        {
            string GTINClear = GTIN;
            // Splitting on single spaces means repeated spaces produce empty words, and each empty
            // word still counts toward the four-word first line.
            string[] MainWord = MWIND.TB_SKLDItemName.Text.Split(' ');
            int WordCounter = 0;
            string MainItemName = "";
            for (int i =0; i < MainWord.Length; i++)
            {
                // Words 1 to 4 go on the first line and a line break precedes word 5; the rest
                // follow on the second line. For example, "A B C D E F" becomes "A B C D " then "E
                // F ". Empty text yields a single space.
                if (WordCounter <= 3)
                {
                    MainItemName += MainWord[i] + " ";
                    WordCounter++;
                } else
                {
                    if (WordCounter == 4)
                    {
                        MainItemName += Environment.NewLine + MainWord[i] + " ";
                        WordCounter++;
                    } else
                    {
                        if (WordCounter > 4)
                        {
                            MainItemName += MainWord[i] + " ";
                            WordCounter++;
                        }
                    }
                }
            }

            PrintDocument pd = new PrintDocument();
            int currentPage = 0;
            int itemsPerPage = 1; // Количество элементов на одной странице
            int currentRow = 0;
            pd.PrintPage += new PrintPageEventHandler((sender, e) =>
            {
                while (currentRow < counter && currentRow < (currentPage + 1) * itemsPerPage)
                {
                    // Each row's own 13 characters from index 3 are encoded, so each label matches
                    // its entry rather than the GTIN parameter.
                    GTINClear = listBox.Items[currentRow].ToString().Substring(3, 13);
                    QrCodeEncodingOptions options = new QrCodeEncodingOptions
                    {
                        DisableECI = false,
                        CharacterSet = "UTF-8",
                        Width = 200,
                        Height = 70
                    };
                    BarcodeWriter writer = new BarcodeWriter();
                    writer.Options = options;
                    writer.Format = BarcodeFormat.EAN_13;
                    using (Bitmap code = writer.Write(GTINClear))
                    using (Bitmap image = new Bitmap(code))
                    using (Font drawFont = new Font("Arial", 8))
                    using (StringFormat sf = new StringFormat())
                    {
                        // With centred alignment, the point 120,10 is the horizontal middle of the
                        // item name; the barcode is drawn below it at 5,75.
                        sf.Alignment = StringAlignment.Center;
                        e.Graphics.DrawImage(image, 5, 75);
                        e.Graphics.DrawString(MainItemName, drawFont, Brushes.Black, new Point(120, 10), sf);
                    }

                    currentRow++;
                }

                if (currentRow < counter)
                {
                    e.HasMorePages = true; // Указываем, что есть еще страницы для печати
                    currentPage++;
                }
                else
                {
                    e.HasMorePages = false; // Все страницы закончились
                    currentRow = 0;
                    currentPage = 0;
                }
            });
            pd.Print();
        }
    }
}
