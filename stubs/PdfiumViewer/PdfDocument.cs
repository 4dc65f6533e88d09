// Stand-in for the PdfiumViewer library, which NuGet does not serve: only the members that
// ReaderHandler calls. The pages are drawn by the real PDFium engine (NuGet bblanchon.PDFium.Linux).
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace PdfiumViewer
{
    public class PdfDocument : IDisposable
    {
        private IntPtr _document;

        private PdfDocument(IntPtr document)
        {
            _document = document;
        }

        public static PdfDocument Load(string path)
        {
            FPDF_InitLibrary();
            IntPtr document = FPDF_LoadDocument(path, null);
            if (document == IntPtr.Zero)
            {
                throw new IOException($"PDFium cannot open {path} (error {FPDF_GetLastError()})");
            }
            return new PdfDocument(document);
        }

        public int PageCount => FPDF_GetPageCount(_document);

        // Draws the page into a bitmap of dpiX by dpiY pixels: ReaderHandler asks for 2400 by 2400
        // and cuts its templates out of a page of that size.
        public Image Render(int page, float dpiX, float dpiY, bool forPrinting)
        {
            int width = (int)dpiX, height = (int)dpiY;
            IntPtr pdfPage = FPDF_LoadPage(_document, page);
            IntPtr bitmap = FPDFBitmap_Create(width, height, 1);
            try
            {
                FPDFBitmap_FillRect(bitmap, 0, 0, width, height, 0xFFFFFFFF);
                FPDF_RenderPageBitmap(bitmap, pdfPage, 0, 0, width, height, 0, forPrinting ? FPDF_PRINTING : 0);
                using (Bitmap view = new Bitmap(width, height, FPDFBitmap_GetStride(bitmap), PixelFormat.Format32bppArgb, FPDFBitmap_GetBuffer(bitmap)))
                {
                    return new Bitmap(view);
                }
            }
            finally
            {
                FPDFBitmap_Destroy(bitmap);
                FPDF_ClosePage(pdfPage);
            }
        }

        public void Dispose()
        {
            if (_document != IntPtr.Zero)
            {
                FPDF_CloseDocument(_document);
                _document = IntPtr.Zero;
            }
        }

        private const int FPDF_PRINTING = 0x800;
        private const string Lib = "pdfium";

        [DllImport(Lib)] private static extern void FPDF_InitLibrary();
        [DllImport(Lib)] private static extern IntPtr FPDF_LoadDocument(string path, string password);
        [DllImport(Lib)] private static extern ulong FPDF_GetLastError();
        [DllImport(Lib)] private static extern int FPDF_GetPageCount(IntPtr document);
        [DllImport(Lib)] private static extern IntPtr FPDF_LoadPage(IntPtr document, int index);
        [DllImport(Lib)] private static extern void FPDF_ClosePage(IntPtr page);
        [DllImport(Lib)] private static extern void FPDF_CloseDocument(IntPtr document);
        [DllImport(Lib)] private static extern IntPtr FPDFBitmap_Create(int width, int height, int alpha);
        // FPDF_DWORD is an unsigned long: 64 bits on Linux
        [DllImport(Lib)] private static extern void FPDFBitmap_FillRect(IntPtr bitmap, int left, int top, int width, int height, ulong color);
        [DllImport(Lib)] private static extern void FPDF_RenderPageBitmap(IntPtr bitmap, IntPtr page, int startX, int startY, int sizeX, int sizeY, int rotate, int flags);
        [DllImport(Lib)] private static extern IntPtr FPDFBitmap_GetBuffer(IntPtr bitmap);
        [DllImport(Lib)] private static extern int FPDFBitmap_GetStride(IntPtr bitmap);
        [DllImport(Lib)] private static extern void FPDFBitmap_Destroy(IntPtr bitmap);
    }
}
