using System.Windows.Forms;
using Xunit;
using static QRHELPER1213.Tests.ProgramFixture;

namespace QRHELPER1213.Tests
{
    [Collection("Program")]
    public class MessageBuilderTests
    {
        private readonly ProgramFixture fx;

        public MessageBuilderTests(ProgramFixture fixture)
        {
            fx = fixture;
            fx.Reset();
        }

        /// <summary>
        /// Tab 4 holds the builder. All three fields are required to build a message.
        /// </summary>
        private void Fill(string name, string order, string body) => fx.Run(() =>
        {
            fx.MW._tc_MainTabControl.SelectedIndex = 4;
            fx.MW.text_PostName.Text = name;
            fx.MW.text_PostDocNo.Text = order;
            fx.MW.text_MessageBody.Text = body;
        });

        [Fact]
        public void BuildsTheMessageWithAGreetingAndCopiesIt()
        {
            Fill("ООО Шинторг", "З-1042", "Не хватает 2 шин.\r\nПросим допоставить.");
            string message = fx.Run(() =>
            {
                // The check box text follows its state: "Вкл." or "Выкл.".
                fx.MW.check_GreetInMB.Checked = true;
                Assert.Equal("Вкл.", fx.MW.check_GreetInMB.Text);
                Find<Button>(fx.MW, "Построить сообщение").PerformClick();
                Clipboard.Clear();
                Find<Button>(fx.MW, "Скопировать").PerformClick();
                Assert.Equal(fx.MW.text_CompileMessageBulider.Text, Clipboard.GetText());
                fx.MW.check_GreetInMB.Checked = false;
                Assert.Equal("Выкл.", fx.MW.check_GreetInMB.Text);
                return fx.MW.text_CompileMessageBulider.Text;
            });
            // The greeting comes first when checked, and the body is kept verbatim at the end,
            // CRLF included.
            Assert.StartsWith("Добрый день!", message);
            Assert.Contains("ООО Шинторг", message);
            Assert.Contains("З-1042", message);
            Assert.EndsWith("Не хватает 2 шин.\r\nПросим допоставить.", message);
        }

        [Fact]
        public void AnEmptyFieldKeepsTheBuiltMessageAndNoMessageIsNotCopied()
        {
            Fill("ООО Шинторг", "З-1042", "Текст");
            // With the built-message box empty, "Скопировать" shows "Нет сообщения для
            // копирования.".
            fx.Run(() => fx.MW.text_CompileMessageBulider.Text = "");
            fx.Click("Скопировать");
            fx.Click("Построить сообщение");
            string built = fx.Run(() => fx.MW.text_CompileMessageBulider.Text);
            // An empty name shows "Заполните все поля" and leaves the earlier message as it was.
            Fill("", "З-1042", "Текст");
            fx.Click("Построить сообщение");
            Assert.Equal(built, fx.Run(() => fx.MW.text_CompileMessageBulider.Text));
            Assert.Contains(fx.Seen, s => s.StartsWith("Ошибка!|Нет сообщения для копирования."));
            Assert.Contains(fx.Seen, s => s.StartsWith("Ошибка!|Заполните все поля"));
        }
    }
}
