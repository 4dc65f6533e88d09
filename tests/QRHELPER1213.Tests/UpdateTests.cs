/*
 * Checks the update notice. Each call to After writes the version the update server is to answer,
 * waits, then reads the notice label on the UI thread. The program's own version hides the notice.
 * Another version shows it, and its colour differs between two reads a second apart.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using Xunit;

namespace QRHELPER1213.Tests
{
    [Collection("Program")]
    public class UpdateTests
    {
        private readonly ProgramFixture fx;

        public UpdateTests(ProgramFixture fixture)
        {
            fx = fixture;
        }

        // The update server stand-in answers what this file holds (see README)
        private (bool visible, Color color) After(string version)
        {
            string file = Environment.GetEnvironmentVariable("DMH_UPDATE_VERSION_FILE") ?? throw new InvalidOperationException("DMH_UPDATE_VERSION_FILE: the update server stand-in is not set (see README)");
            File.WriteAllText(file, version);
            // Gives the program 2.5 s to ask the server again and update the label.
            Thread.Sleep(2500);
            return fx.Run(() => (fx.MW.label_UpdateInfo.Visible, fx.MW.label_UpdateInfo.ForeColor));
        }

        [Fact]
        public void TheNoticeShowsAndBlinksOnlyWhenTheServerHasAnotherVersion()
        {
            Assert.False(After("3.0.0.3.2.7").visible);
            var first = After("3.0.0.3.2.8");
            Thread.Sleep(1000);
            var second = fx.Run(() => (fx.MW.label_UpdateInfo.Visible, fx.MW.label_UpdateInfo.ForeColor));
            Assert.True(first.visible && second.Visible);
            Assert.Equal("Есть новая версия программы!", fx.Run(() => fx.MW.label_UpdateInfo.Text));
            Assert.NotEqual(first.color, second.ForeColor);
            Assert.False(After("3.0.0.3.2.7").visible);
        }
    }
}
