using System.Linq;
using System.Windows.Forms;
using Xunit;
using static QRHELPER1213.Tests.ProgramFixture;

namespace QRHELPER1213.Tests
{
    /// <summary>
    /// All classes in the "Program" collection share one ProgramFixture and run one at a time.
    /// Reset in each constructor keeps the lists independent.
    /// </summary>
    [Collection("Program")]
    public class DMWorkerTests
    {
        private readonly ProgramFixture fx;

        public DMWorkerTests(ProgramFixture fixture)
        {
            fx = fixture;
            fx.Reset();
        }

        /// <summary>
        /// Each string is one clipboard line, and the lines are joined with CRLF.
        /// </summary>
        private void Copy(params string[] lines) => fx.Run(() => Clipboard.SetText(string.Join("\r\n", lines)));

        /// <summary>
        /// List contents as strings, in list order.
        /// </summary>
        private static string[] Items(ListBox list) => list.Items.Cast<object>().Select(i => i.ToString()).ToArray();

        [Fact]
        public void PastedScannedCodesGoToTheWarehouseListAndRefusedOnesToErrors()
        {
            // The 16-char GTIN-only line is refused for length. The three full codes go to
            // SkladList.
            Copy(Code(1), Code(2), Code(3), "0104601234567893");
            fx.Click("Отсканированная маркировка", "Вставить КМ");
            fx.Run(() =>
            {
                Assert.Equal(new[] { Code(1), Code(2), Code(3) }, Items(fx.MW.SkladList));
                Assert.Equal(new[] { "0104601234567893" }, Items(fx.MW._lb_ERROR_DM));
                Assert.Equal("3", fx.MW.LABL_SKLDList_Counter.Text);
                Assert.Equal("1", fx.MW.LABL_ERRORList_Counter.Text);
            });
            // Seen holds each shown message as "caption|text".
            Assert.Contains(fx.Seen, s => s.StartsWith("Ошибка кодов маркировки|") && s.Contains("Количество ошибочных КМ : 1"));
        }

        [Fact]
        public void CtrlVPastesSupplierCodesIntoTheSupplierList()
        {
            Copy(Code(4), Code(5), "0104601234567893");
            fx.Run(() => Key(fx.MW.PostList, Keys.Control | Keys.V));
            fx.Run(() =>
            {
                Assert.Equal(new[] { Code(4), Code(5) }, Items(fx.MW.PostList));
                Assert.Equal(new[] { "0104601234567893" }, Items(fx.MW._lb_ERROR_DM));
                Assert.Equal("2", fx.MW.LABL_POSTList_Counter.Text);
            });
            // One error box per paste, not one per refused line.
            Assert.Single(fx.Seen, s => s.StartsWith("Ошибка кодов маркировки|"));
        }

        [Fact]
        public void TheCodeRuleRefusesWrongLengthNoLetterInTheTailAndDuplicates()
        {
            // "spaced" is Code(2) with a space, a GS and trailing spaces; cleaning turns it back
            // into Code(2), which is accepted. "noLetters" ends in ten digits. Code(4) + "X" is 84
            // chars. The empty line is neither listed nor counted.
            string spaced = Code(2).Insert(31, "\u001d").Insert(20, " ") + "  ";
            string noLetters = Code(3).Substring(0, 73) + "1234567890";
            Copy(Code(1), "", Code(1), spaced, noLetters, Code(4) + "X");
            fx.Click("Отсканированная маркировка", "Вставить КМ");
            fx.Run(() =>
            {
                Assert.Equal(new[] { Code(1), Code(2) }, Items(fx.MW.SkladList));
                // The repeated Code(1) is refused as a duplicate and keeps its place in the error
                // list.
                Assert.Equal(new[] { Code(1), noLetters, Code(4) + "X" }, Items(fx.MW._lb_ERROR_DM));
            });
            Assert.Contains(fx.Seen, s => s.Contains("Количество ошибочных КМ : 3"));
        }

        [Fact]
        public void ClickingACodeShowsItsGtinAndSerialAndCopiesTheGtin()
        {
            Copy(Code(7), Code(8));
            fx.Click("Отсканированная маркировка", "Вставить КМ");
            fx.Click("Маркировка поставщика", "Вставить КМ");
            fx.Run(() =>
            {
                fx.MW.SkladList.SelectedIndex = 1;
                fx.MW.PostList.SelectedIndex = 0;
                // Every Code(n) has the same GTIN and differs only in its serial, SERIAL000000n.
                // Index 1 of SkladList is Code(8).
                Assert.Equal("4601234567893", fx.MW.GTINSkladOutput.Text);
                Assert.Equal("SERIAL0000008", fx.MW.LB_MW_SN_SKLD_Out.Text);
                Assert.Equal("SERIAL0000007", fx.MW.LB_MW_SN_POST_Out.Text);
                Clipboard.Clear();
                Find<Button>(fx.MW, "Отсканированная маркировка", "Копировать GTIN").PerformClick();
                Assert.Equal("4601234567893", Clipboard.GetText());
                fx.MW.SkladList.ClearSelected();
                // Clearing the selection puts "ПУСТО" back in the GTIN label.
                Assert.Equal("ПУСТО", fx.MW.GTINSkladOutput.Text);
            });
        }

        [Fact]
        public void CheckersFindCodesScannedInExcessAndNotScanned()
        {
            Copy(Code(1), Code(2), Code(3));
            fx.Click("Отсканированная маркировка", "Вставить КМ");
            Copy(Code(2), Code(3), Code(4));
            fx.Click("Маркировка поставщика", "Вставить КМ");
            // Lists warehouse codes missing from the supplier list (Code(1)) and switches to tab
            // 2. The "недоскан." check lists the reverse (Code(4)).
            fx.Click("Проверка КМ на ошибки (пересканы)");
            Assert.Equal(new[] { Code(1) }, fx.Run(() => Items(fx.MW._lb_ERROR_DM)));
            Assert.Equal(2, fx.Run(() => fx.MW._tc_MainTabControl.SelectedIndex));
            Assert.Contains(fx.Seen, s => s.Contains("найдено КМ : 1"));
            // The error list and tab are reset so the second check's result is seen alone.
            fx.Run(() => fx.MW._lb_ERROR_DM.Items.Clear());
            fx.Run(() => fx.MW._tc_MainTabControl.SelectedIndex = 0);
            fx.Click("Проверка КМ на ошибки (недоскан.)");
            Assert.Equal(new[] { Code(4) }, fx.Run(() => Items(fx.MW._lb_ERROR_DM)));
            Assert.Equal("1", fx.Run(() => fx.MW.LABL_ERRORList_Counter.Text));
        }

        [Fact]
        public void CheckersSayWhenThereIsNothingToCheckOrNothingFound()
        {
            fx.Click("Проверка КМ на ошибки (пересканы)");
            fx.Click("Проверка КМ на ошибки (недоскан.)");
            Assert.Contains(fx.Seen, s => s.Contains("Список КМ склада пуст"));
            Assert.Contains(fx.Seen, s => s.Contains("Список КМ поставщика пуст"));
            // With both lists empty, neither check switches the tab.
            Assert.Equal(0, fx.Run(() => fx.MW._tc_MainTabControl.SelectedIndex));
            Copy(Code(1));
            fx.Click("Отсканированная маркировка", "Вставить КМ");
            fx.Click("Маркировка поставщика", "Вставить КМ");
            fx.Click("Проверка КМ на ошибки (пересканы)");
            Assert.Contains(fx.Seen, s => s.Contains("ошибок не найдено"));
            Assert.Empty(fx.Run(() => Items(fx.MW._lb_ERROR_DM)));
        }

        [Fact]
        public void CtrlCCopiesAnErroneousCode()
        {
            // Both lines are refused for length. Index 1 in the error list is the second line.
            Copy("0104601234567893", "21SERIAL");
            fx.Click("Отсканированная маркировка", "Вставить КМ");
            fx.Run(() =>
            {
                fx.MW._tc_MainTabControl.SelectedIndex = 2;
                fx.MW._lb_ERROR_DM.SelectedIndex = 1;
                Key(fx.MW._lb_ERROR_DM, Keys.Control | Keys.C);
                Assert.Equal("21SERIAL", Clipboard.GetText());
            });
        }

        [Fact]
        public void DuplicateItemNamesAreListedOnce()
        {
            // A name repeated in the list is shown once among the doubles, while the item count
            // includes every line.
            Copy("R16 195/65", "R15 185/60", "R16 195/65");
            fx.Run(() =>
            {
                fx.MW._tc_MainTabControl.SelectedIndex = 3;
                Key(fx.MW.ItemsCheckList, Keys.Control | Keys.V);
                Find<Button>(fx.MW, "Сверить номенклатуры").PerformClick();
                Assert.Equal(new[] { "R16 195/65" }, Items(fx.MW.ItemsDoublesOut));
                Assert.Equal("1", fx.MW.CountDublesItems.Text);
                Assert.Equal("3", fx.MW.CountItemsList.Text);
                Find<Button>(fx.MW, "Очистить список").PerformClick();
                Assert.Empty(Items(fx.MW.ItemsCheckList));
                Assert.Equal("0", fx.MW.CountItemsList.Text);
            });
        }
    }
}
