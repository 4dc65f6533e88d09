/*
 * Groups small user-facing actions shared across the window: the About box, error dialogs chosen
 * by an ERRORS value, refreshing the four list counters, and marking License.txt as read. Each
 * method receives the main window and works on its controls directly, with no state of its own.
 */
using QRHelper;
using System;
using System.Threading.Tasks;
using System.IO;
using System.Windows.Forms;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;
using QRHELPER1213.blocks.PreInit;

namespace QRHELPER1213.blocks
{
    public class UserLoader
    {
        public void About(MainWindow MWIND)
        {
            // The version shown comes from PreInitializ.OUTPUTVER, which is built from the
            // VersionInit strings.
            MessageBox.Show("Данная программа разработана" + "\n" + "для упрощения работы с маркировками" + "\n" + "без использования таблиц и любых других" + "\n" + "программ." + "\n" + "" + "\n" + "Версия программы : " + PreInitializ.OUTPUTVER + "\n" + "" + "\n" +
                "Почта для связи : " + "\n" +
                "developer@contact.example" + "\n" +
                "maintainer@contact.example"
                , "О программе", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Maps an ERRORS value to a message and caption and shows it. SendData is read only for
        /// ERRORDM, where it fills in the count of bad codes. A value with no case shows an empty
        /// warning box.
        /// </summary>
        public void ErrorOut(MainWindow MWIND, MainWindow.ERRORS ERROR, int SendData)
        {
            string MES = "";
            string MESCap = "";
            MessageBoxButtons button = MessageBoxButtons.OK;
            MessageBoxIcon icon = MessageBoxIcon.Warning;
            switch (ERROR)
            {
                case MainWindow.ERRORS.PRINT:
                    MES = "Отстутсвуют данные для печати";
                    MESCap = "Ошибка печати";
                    icon = MessageBoxIcon.Error;
                    break;
                case MainWindow.ERRORS.ERRORDM:
                    MES = $"В скопированной маркировке{"\n"}выявлены ошибки." + $"{"\n"}Ошибка : нестандартная длинна КМ." + $"{"\n\n"}Количество ошибочных КМ : {SendData}" + $"{"\n"}Данные КМ занесены в список 'Ошибочные КМ'.";
                    MESCap = "Ошибка кодов маркировки";
                    icon = MessageBoxIcon.Error;
                    break;
            }

            MessageBox.Show(MES, MESCap, button, icon);
        }

        /// <summary>
        /// Copies the item count of each of the four lists into its label. A count of zero becomes
        /// a placeholder word, and for the supplier and warehouse lists the matching SN label is
        /// set to it as well.
        /// </summary>
        public void CountUploader(MainWindow MWIND)
        {
            MWIND.LABL_POSTList_Counter.Text = MWIND.PostList.Items.Count.ToString();
            MWIND.LABL_SKLDList_Counter.Text = MWIND.SkladList.Items.Count.ToString();
            MWIND.LABL_ERRORList_Counter.Text = MWIND._lb_ERROR_DM.Items.Count.ToString();
            MWIND.LABL_PrintList_Counter.Text = MWIND.PrinterList.Items.Count.ToString();
            // Compares the text just written, which is why the counts must be set before these
            // checks; "0" is the only text replaced.
            if (MWIND.LABL_SKLDList_Counter.Text == "0")
            {
                MWIND.LABL_SKLDList_Counter.Text = "ПУСТО";
                MWIND.LB_MW_SN_SKLD_Out.Text = "ПУСТО";
            }
            if (MWIND.LABL_POSTList_Counter.Text == "0")
            {
                MWIND.LABL_POSTList_Counter.Text = "ПУСТО";
                MWIND.LB_MW_SN_POST_Out.Text = "ПУСТО";
            }
            if (MWIND.LABL_ERRORList_Counter.Text == "0")
            {
                MWIND.LABL_ERRORList_Counter.Text = "ПУСТО";
            }
            if (MWIND.LABL_PrintList_Counter.Text == "0")
            {
                MWIND.LABL_PrintList_Counter.Text = "ПУСТО";
            }
        }

        /// <summary>
        /// Reads the first line of License.txt from the current working directory. Unless that line
        /// is exactly "true", it overwrites the file with "true". A missing file, an empty file or
        /// any read error leaves STATUS other than "true" and triggers the write, so after one
        /// successful run the file reads "true". Errors are only written to the console.
        /// </summary>
        public async Task IsLicenseReadAsync()
        {
            string PATH = "License.txt";
            string STATUS = "NULL";
            Console.WriteLine("Работаем с файлом : " + PATH);
            try
            {
                StreamReader SR = new StreamReader(PATH);
                Console.WriteLine("Читаем...");
                STATUS =SR.ReadLine();
                SR.Close();
            }
            catch (Exception EX)
            {
                Console.WriteLine(EX.Message);
            }

            Console.WriteLine("Выходной прочтенный - " + STATUS);
            if (STATUS != "true")
            {
                Console.WriteLine("Вписываем прочтение");
                try
                {
                    // false means overwrite, so the file ends up holding only "true".
                    StreamWriter SW = new StreamWriter(PATH, false);
                    await SW.WriteAsync("true");
                    SW.Close();
                }
                catch (Exception EX)
                {
                    Console.WriteLine(EX.Message);
                }
            }
        }
    }
}
