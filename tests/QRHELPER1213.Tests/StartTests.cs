/*
 * Checks how the program starts: the licence dialog on the first start, what License.txt holds
 * afterwards, whether later starts in the same folder end up enabled, and the menu buttons, the
 * about box and the licence link. StartAgain runs one more start on the UI thread through a new
 * splash, then undoes it, so that the fixture's window stays the one the other tests use.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QRHELPER1213.blocks.PreInit;
using QRHelper;
using Xunit;
using static QRHELPER1213.Tests.ProgramFixture;

namespace QRHELPER1213.Tests
{
    [Collection("Program")]
    public class StartTests
    {
        private readonly ProgramFixture fx;

        public StartTests(ProgramFixture fixture)
        {
            fx = fixture;
            fx.Reset();
        }

        private string License => Path.Combine(fx.Folder, "License.txt");

        // One more start of the program in the same folder; tells whether its window ends up enabled
        private bool StartAgain() => fx.Run(() =>
        {
            Splasher splash = new Splasher();
            splash.Show();
            // The window that this extra start created.
            MainWindow window = Splasher.MWIND;
            bool enabled = window.Enabled;
            RemoveTrayIcon(window);
            window.Close();
            splash.Close();
            // Points the static back at the fixture's window once the extra one is closed.
            Splasher.MWIND = fx.MW;
            return enabled;
        });

        [Fact]
        public void FirstStartAsksForTheLicenceAndEnablesTheWindowOnceAccepted()
        {
            Assert.Contains("FormLicense|", fx.SeenAtStart);
            Assert.Equal("true", File.ReadAllText(License));
            Assert.True(fx.Run(() => fx.MW.Visible && fx.MW.Enabled && !Initializ.SPLASH.Visible));
            Assert.Contains(fx.SeenAtStart, s => s.StartsWith("Сообщение дня!|"));
        }

        [Fact]
        public void AcceptedLicenceOpensEnabledAndAnyOtherTextKeepsTheWindowDisabledUntilAccepted()
        {
            Assert.True(StartAgain());
            Assert.DoesNotContain("FormLicense|", fx.Seen);
            // Any text other than true counts as not accepted; when the dialog is left by its
            // close box, the file stays false and the window stays disabled.
            File.WriteAllText(License, "false");
            fx.AcceptLicence = false;
            Assert.False(StartAgain());
            Assert.Contains("FormLicense|", fx.Seen);
            Assert.Equal("false", File.ReadAllText(License));
            fx.AcceptLicence = true;
            Assert.True(StartAgain());
            Assert.Equal("true", File.ReadAllText(License));
        }

        [Fact]
        public void MenuAboutAndLicenceText()
        {
            int[] tabs = fx.Run(() => new[] { "Вывод печати", "Проверка номенклатур", "Проверка маркировки" }.Select(menu =>
            {
                Find<Button>(fx.MW, menu).PerformClick();
                return fx.MW._tc_MainTabControl.SelectedIndex;
            }).ToArray());
            // Each menu button switches to its own tab, in the order of the buttons above.
            Assert.Equal(new[] { 1, 3, 0 }, tabs);
            fx.Click("О программе");
            Assert.Contains(fx.Seen, s => s.StartsWith("О программе|") && s.Contains("Версия программы : RELEASE 3.0.0.3.2.7"));
            // A label has no PerformClick, so its click is raised through reflection.
            fx.Run(() => Raise(fx.MW.Controls.Find("label_Copyright", true)[0], "OnClick", EventArgs.Empty));
            Assert.Contains("FormLicense|", fx.Seen);
        }
    }
}
