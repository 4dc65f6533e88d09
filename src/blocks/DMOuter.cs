using QRHelper;
using System.Drawing;
using ZXing;
using ZXing.Common;

namespace QRHELPER1213.blocks
{
    public class DMOuter
    {
        // DataMatrix выделенного КМ, с разделителями GS как при печати
        public void QRWriter(MainWindow MWIND)
        {
            if (MWIND.PrinterList.SelectedItem == null)
            {
                return;
            }
            string DM = MWIND.PrinterList.SelectedItem.ToString().TrimEnd();
            DM = DM.Insert(37, $"{(char)0x1d}");
            DM = DM.Insert(31, $"{(char)0x1d}");
            BarcodeWriter writer = new BarcodeWriter
            {
                Format = BarcodeFormat.DATA_MATRIX,
                Options = new EncodingOptions { Width = MWIND._tb_dm_output.Width, Height = MWIND._tb_dm_output.Height }
            };
            // ZXing даёт 24-битный рисунок, который libgdiplus в Mono не рисует на экране; 32-битная копия рисуется
            Image shown = MWIND._tb_dm_output.Image;
            using (Bitmap written = writer.Write(DM))
            {
                MWIND._tb_dm_output.Image = new Bitmap(written);
            }
            shown?.Dispose();
            MWIND.DMOGTIN.Text = DM.Substring(3, 13);
            MWIND.DMOSerialNumber.Text = DM.Substring(18, 13);
        }

        // Штрихкод EAN-13 по GTIN выделенного КМ
        public void BarCodeWriter(MainWindow MWIND)
        {
            if (MWIND.PrinterList.SelectedItem == null)
            {
                return;
            }
            BarcodeWriter writer = new BarcodeWriter
            {
                Format = BarcodeFormat.EAN_13,
                Options = new EncodingOptions { Width = MWIND.BarCodeOut.Width, Height = MWIND.BarCodeOut.Height }
            };
            // 32-битная копия, как в QRWriter: 24-битный рисунок ZXing Mono на экране не рисует
            Image shown = MWIND.BarCodeOut.Image;
            using (Bitmap written = writer.Write(MWIND.PrinterList.SelectedItem.ToString().Substring(3, 13)))
            {
                MWIND.BarCodeOut.Image = new Bitmap(written);
            }
            shown?.Dispose();
        }
    }
}
