/*
 * Stand-in for Windows' Gdi32.dll under Mono, which has none: only CreateRoundRectRgn, which the
 * forms hand to Region.FromHrgn, and DeleteObject, which frees that handle once FromHrgn has
 * copied it. Under Mono that HRGN is a libgdiplus region, so the rounded rectangle is built as
 * one: four corner arcs of the given ellipse, closed into a path.
 * The build makes it as libGdi32.so beside the program, where Mono finds it for "Gdi32.dll".
 */
typedef void GpPath;
typedef void GpRegion;

int GdipCreatePath(int fillMode, GpPath **path);
int GdipAddPathArcI(GpPath *path, int x, int y, int width, int height, float startAngle, float sweepAngle);
int GdipClosePathFigure(GpPath *path);
int GdipCreateRegionPath(GpPath *path, GpRegion **region);
int GdipDeletePath(GpPath *path);
int GdipDeleteRegion(GpRegion *region);

GpRegion *CreateRoundRectRgn(int left, int top, int right, int bottom, int ellipseWidth, int ellipseHeight)
{
    GpPath *path = 0;
    GpRegion *region = 0;

    GdipCreatePath(0, &path);
    GdipAddPathArcI(path, left, top, ellipseWidth, ellipseHeight, 180, 90);
    GdipAddPathArcI(path, right - ellipseWidth, top, ellipseWidth, ellipseHeight, 270, 90);
    GdipAddPathArcI(path, right - ellipseWidth, bottom - ellipseHeight, ellipseWidth, ellipseHeight, 0, 90);
    GdipAddPathArcI(path, left, bottom - ellipseHeight, ellipseWidth, ellipseHeight, 90, 90);
    GdipClosePathFigure(path);
    GdipCreateRegionPath(path, &region);
    GdipDeletePath(path);
    return region;
}

int DeleteObject(GpRegion *region)
{
    return GdipDeleteRegion(region) == 0;
}
