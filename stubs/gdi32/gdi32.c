/* Stand-in for Windows' Gdi32.dll under Mono, which has none: only CreateRoundRectRgn, which
   MainWindow and ImportPDFType call to round their corners, and DeleteObject, with which ImportPDFType
   frees that region once Region.FromHrgn has copied it. Built by the build as libGdi32.so next
   to the .exe. The region is made with libgdiplus, whose GdipCreateRegionHrgn (Region.FromHrgn)
   takes the pointer returned here as the HRGN. */
typedef void *GpPath;
typedef void *GpRegion;

extern int GdipCreatePath(int fillMode, GpPath *path);
extern int GdipAddPathArc(GpPath path, float x, float y, float width, float height, float startAngle, float sweepAngle);
extern int GdipClosePathFigure(GpPath path);
extern int GdipCreateRegionPath(GpPath path, GpRegion *region);
extern int GdipDeletePath(GpPath path);
extern int GdipDeleteRegion(GpRegion region);

GpRegion CreateRoundRectRgn(int left, int top, int right, int bottom, int widthEllipse, int heightEllipse)
{
    GpPath path = 0;
    GpRegion region = 0;
    float w = widthEllipse, h = heightEllipse;
    GdipCreatePath(0, &path);
    GdipAddPathArc(path, left, top, w, h, 180, 90);
    GdipAddPathArc(path, right - w, top, w, h, 270, 90);
    GdipAddPathArc(path, right - w, bottom - h, w, h, 0, 90);
    GdipAddPathArc(path, left, bottom - h, w, h, 90, 90);
    GdipClosePathFigure(path);
    GdipCreateRegionPath(path, &region);
    GdipDeletePath(path);
    return region;
}

int DeleteObject(GpRegion region)
{
    return GdipDeleteRegion(region) == 0;
}
