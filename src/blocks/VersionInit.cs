/*
 * Holds the static release label and version strings; PreInitializ joins ProjLine and ControlVer
 * with a space for display.
 */
using QRHelper;

namespace QRHELPER1213.blocks
{
    public class VersionInit
    {
        public VersionInit() { }
        public static string ProjLine = "RELEASE";
        public static string ControlVer = "3.0.0.3.2.7";
        public static string UPDVersion = "1.4";
    }
}
