using QRHelper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace QRHELPER1213.blocks
{
    public class DMWorker
    {
        // Список КМ выбранной стороны
        private ListBox SideList(MainWindow MWIND, MainWindow.CHECKSIDE SIDE)
        {
            switch (SIDE)
            {
                case MainWindow.CHECKSIDE.SKLAD:
                    return MWIND.SkladList;
                case MainWindow.CHECKSIDE.POST:
                    return MWIND.PostList;
                case MainWindow.CHECKSIDE.ITEMCHECK:
                    return MWIND.ItemsCheckList;
                default:
                    return MWIND.PrinterList;
            }
        }

        private string[] ClipboardLines()
        {
            return Clipboard.GetText().Split(new[] { "\r\n", "\n" }, StringSplitOptions.None).Where(LINE => !string.IsNullOrWhiteSpace(LINE)).ToArray();
        }

        public void CPButton(MainWindow MWIND, MainWindow.CHECKSIDE SIDE)
        {
            ListBox LIST = SideList(MWIND, SIDE);
            int ERRORS = 0;
            foreach (string LINE in ClipboardLines())
            {
                // Правило КМ как в ReaderHandler.CheckSetStringDM : 83 символа, буквы в хвосте, без дубликатов
                string DM = LINE.TrimEnd().Replace(" ", "").Replace($"{(char)0x1d}", "");
                if (DM.Length == 83 && DM.Substring(73).Any(char.IsLetter) && !LIST.Items.Contains(DM))
                {
                    LIST.Items.Add(DM);
                }
                else
                {
                    MWIND._lb_ERROR_DM.Items.Add(DM);
                    ERRORS++;
                }
            }
            MWIND.USRLOAD.CountUploader(MWIND);
            if (ERRORS > 0)
            {
                MWIND.USRLOAD.ErrorOut(MWIND, MainWindow.ERRORS.ERRORDM, ERRORS);
            }
        }

        public void CopyPaster(MainWindow MWIND, KeyEventArgs e, MainWindow.CHECKSIDE SIDE)
        {
            ListBox LIST = SideList(MWIND, SIDE);
            if (e.Control && e.KeyCode == Keys.V)
            {
                if (SIDE != MainWindow.CHECKSIDE.ITEMCHECK)
                {
                    CPButton(MWIND, SIDE);
                    return;
                }
                foreach (string LINE in ClipboardLines())
                {
                    LIST.Items.Add(LINE);
                }
                MWIND.CountItemsList.Text = LIST.Items.Count.ToString();
            }
            if (e.Control && e.KeyCode == Keys.C && LIST.SelectedItem != null)
            {
                Clipboard.SetData(DataFormats.StringFormat, LIST.SelectedItem.ToString());
            }
        }

        public void GTINRewriter(MainWindow MWIND, MainWindow.CHECKSIDE SIDE)
        {
            string DM = SideList(MWIND, SIDE).SelectedItem?.ToString();
            string GTIN = DM == null ? "ПУСТО" : DM.Substring(3, 13);
            string SN = DM == null ? "ПУСТО" : DM.Substring(18, 13);
            switch (SIDE)
            {
                case MainWindow.CHECKSIDE.SKLAD:
                    MWIND.GTINSkladOutput.Text = GTIN;
                    MWIND.LB_MW_SN_SKLD_Out.Text = SN;
                    break;
                case MainWindow.CHECKSIDE.POST:
                    MWIND.GTINPostOutput.Text = GTIN;
                    MWIND.LB_MW_SN_POST_Out.Text = SN;
                    break;
            }
        }

        public void Checker(MainWindow MWIND, MainWindow.CHECKSIDE SIDE)
        {
            ListBox CHECKLIST = MWIND.SkladList;
            ListBox OTHERLIST = MWIND.PostList;
            string LISTNAME = "склада";
            string CHECKNAME = "склада (пересканы)";
            switch (SIDE)
            {
                case MainWindow.CHECKSIDE.POST:
                    CHECKLIST = MWIND.PostList;
                    OTHERLIST = MWIND.SkladList;
                    LISTNAME = "поставщика";
                    CHECKNAME = "поставщика (недоскан.)";
                    break;
            }
            if (CHECKLIST.Items.Count == 0)
            {
                MessageBox.Show($"Список КМ {LISTNAME} пуст.{"\n"}Нечего проверять.", "Проверка КМ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int FOUND = 0;
            foreach (object DM in CHECKLIST.Items)
            {
                if (!OTHERLIST.Items.Contains(DM))
                {
                    MWIND._lb_ERROR_DM.Items.Add(DM);
                    FOUND++;
                }
            }
            MWIND.USRLOAD.CountUploader(MWIND);
            MWIND._tc_MainTabControl.SelectedIndex = 2;
            if (FOUND == 0)
            {
                MessageBox.Show($"Проверка КМ {CHECKNAME} : ошибок не найдено.", "Проверка КМ", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show($"Проверка КМ {CHECKNAME} : найдено КМ : {FOUND}" + $"{"\n"}Данные КМ занесены в список 'Ошибочные КМ'.", "Проверка КМ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public void CheckDublsItems(MainWindow MWIND)
        {
            MWIND.ItemsDoublesOut.Items.Clear();
            HashSet<string> SEEN = new HashSet<string>();
            foreach (object ITEM in MWIND.ItemsCheckList.Items)
            {
                if (!SEEN.Add(ITEM.ToString()) && !MWIND.ItemsDoublesOut.Items.Contains(ITEM))
                {
                    MWIND.ItemsDoublesOut.Items.Add(ITEM);
                }
            }
            MWIND.CountDublesItems.Text = MWIND.ItemsDoublesOut.Items.Count.ToString();
            MWIND.CountItemsList.Text = MWIND.ItemsCheckList.Items.Count.ToString();
        }
    }
}
