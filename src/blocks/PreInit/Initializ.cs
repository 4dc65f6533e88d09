/*
 * Holds one shared static instance of each helper class for the rest of the program, plus a tray
 * icon for balloon notices. NotifyInit must run before ShowNotification.
 */
using QRHelper;
using System.Drawing;
using QRHELPER1213.blocks;
using QRHELPER1213.blocks.PreInit;
using System.Windows;
using System.Windows.Forms;

namespace QRHELPER1213.blocks.PreInit
{
    public class Initializ
    {
        //REG
        public static Splasher SPLASH = new Splasher();
        public static VersionInit VINIT = new VersionInit();
        public static UserLoader USRLOAD = new UserLoader();
        public static DMWorker DMW = new DMWorker();
        public static Printer PRNT = new Printer();
        public static DMOuter DMO = new DMOuter();

        //localVAR
        private NotifyIcon pg_NI;
        public void NotifyInit(MainWindow pv_MW)
        {
            // The tray icon borrows the main window's icon and is made visible at once, because a
            // balloon tip needs a visible icon.
            pg_NI = new NotifyIcon()
            {
                Icon = pv_MW.Icon,
                Visible = true
            };
        }
        public void ShowNotification(string p_Title, string p_Message, ToolTipIcon p_TTI)
        {
            pg_NI.BalloonTipTitle = p_Title;
            pg_NI.BalloonTipText = p_Message;
            pg_NI.BalloonTipIcon = p_TTI;
            // The argument is the requested display time in milliseconds.
            pg_NI.ShowBalloonTip(3000);
        }
    }
}
