/* Stand-in for Windows' user32.dll and gdi32.dll, for running under Mono on X11: only the functions
 * that PlatformInvokeUSER32 and PlatformInvokeGDI32 declare. The desktop is the X root window and a
 * bitmap is a libgdiplus GpBitmap, so Mono's Image.FromHbitmap can clone it.
 * Build: gcc -shared -fPIC -O2 -o libuser32.so winapi.c -lX11 -lgdiplus && cp libuser32.so libgdi32.so
 */
#include <stdlib.h>
#include <X11/Xlib.h>
#include <X11/Xutil.h>

/* The three libgdiplus functions used here; 0x22009 is PixelFormat32bppRGB. */
int GdipCreateBitmapFromScan0(int width, int height, int stride, int format, void *scan0, void **bitmap);
int GdipBitmapSetPixel(void *bitmap, int x, int y, unsigned int argb);
int GdipDisposeImage(void *image);

/* A screen DC names the window it reads; a memory DC holds the bitmap selected into it. */
typedef struct { Window window; void *bitmap; } DC;

static Display *display;
static int (*previousErrorHandler)(Display *, XErrorEvent *);

static Display *GetDisplay(void)
{
    if (!display)
        display = XOpenDisplay(NULL);
    return display;
}

/* Errors on this connection are ignored; those of other connections (Mono's own) go on as before. */
static int IgnoreError(Display *d, XErrorEvent *e)
{
    return d == display ? 0 : previousErrorHandler(d, e);
}

void *GetDesktopWindow(void)
{
    return (void *)DefaultRootWindow(GetDisplay());
}

DC *GetDC(void *hWnd)
{
    DC *dc = calloc(1, sizeof(DC));
    dc->window = hWnd ? (Window)hWnd : DefaultRootWindow(GetDisplay());
    return dc;
}

int GetSystemMetrics(int index)
{
    Display *d = GetDisplay();
    return index == 0 ? DisplayWidth(d, DefaultScreen(d)) : index == 1 ? DisplayHeight(d, DefaultScreen(d)) : 0;
}

int ReleaseDC(void *hWnd, DC *dc)
{
    free(dc);
    return 1;
}

DC *CreateCompatibleDC(DC *dc)
{
    return calloc(1, sizeof(DC));
}

void *CreateCompatibleBitmap(DC *dc, int width, int height)
{
    void *bitmap = NULL;
    GdipCreateBitmapFromScan0(width, height, 0, 0x22009, NULL, &bitmap);
    return bitmap;
}

void *SelectObject(DC *dc, void *bitmap)
{
    void *old = dc->bitmap;
    dc->bitmap = bitmap;
    return old;
}

/* Copies the part of the source rectangle that lies on the source window; the rest turns black. */
int BitBlt(DC *dest, int xDest, int yDest, int width, int height, DC *source, int xSrc, int ySrc, int rop)
{
    Display *d = GetDisplay();
    Window root;
    int x, y, i, j;
    unsigned int screenWidth = 0, screenHeight = 0, border, depth;
    XImage *image = NULL;
    int (*handler)(Display *, XErrorEvent *) = XSetErrorHandler(IgnoreError);
    if (handler != IgnoreError)
        previousErrorHandler = handler;
    XGetGeometry(d, source->window, &root, &x, &y, &screenWidth, &screenHeight, &border, &depth);
    int left = xSrc < 0 ? 0 : xSrc, top = ySrc < 0 ? 0 : ySrc;
    int right = xSrc + width < (int)screenWidth ? xSrc + width : (int)screenWidth;
    int bottom = ySrc + height < (int)screenHeight ? ySrc + height : (int)screenHeight;
    if (right > left && bottom > top)
        image = XGetImage(d, source->window, left, top, right - left, bottom - top, AllPlanes, ZPixmap);
    XSync(d, False);
    XSetErrorHandler(previousErrorHandler);
    for (j = 0; j < height; j++)
        for (i = 0; i < width; i++)
        {
            x = xSrc + i;
            y = ySrc + j;
            unsigned int rgb = image && x >= left && x < right && y >= top && y < bottom
                ? XGetPixel(image, x - left, y - top) & 0xFFFFFF : 0;
            GdipBitmapSetPixel(dest->bitmap, xDest + i, yDest + j, 0xFF000000 | rgb);
        }
    if (image)
        XDestroyImage(image);
    return 1;
}

void *DeleteDC(DC *dc)
{
    free(dc);
    return (void *)1;
}

void *DeleteObject(void *bitmap)
{
    GdipDisposeImage(bitmap);
    return (void *)1;
}
