/*
 * Builds two display strings once, on first use: the version text from VersionInit and a labeled
 * current Windows user name.
 */
using System.Windows.Forms;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;
using QRHELPER1213.blocks;

namespace QRHELPER1213.blocks.PreInit
{
    public class PreInitializ
    {
        public PreInitializ() { }
        public static string OUTPUTVER = VersionInit.ProjLine + " " + VersionInit.ControlVer;
        public static string USRNAME = "Вы :" + "\n" + SystemInformation.UserName;
    }
}
