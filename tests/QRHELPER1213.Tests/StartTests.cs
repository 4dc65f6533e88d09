using System.IO;
using System.Windows.Forms;
using Xunit;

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

        [Fact]
        public void FirstStartAsksForTheLicenceOverADisabledWindow()
        {
            Assert.Contains("FormLicense|над недоступным окном", fx.SeenAtStart);
            Assert.Equal("true", File.ReadAllText(Path.Combine(fx.Folder, "License.txt")));
            Assert.True(fx.Run(() => fx.MW.Visible && fx.MW.Enabled && !QRHELPER1213.blocks.PreInit.Initializ.SPLASH.Visible));
            Assert.Contains(fx.SeenAtStart, s => s.StartsWith("Сообщение дня!|"));
        }
    }
}
