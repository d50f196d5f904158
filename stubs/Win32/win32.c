/*
 * Stands in for the Windows user32/gdi32 calls of WeatherReport's station palette (frmShadow)
 * under Mono on X11: ClientToScreen, CreateDC("DISPLAY"), DeleteDC and BitBlt. WeatherReport's
 * App.config maps user32.dll and gdi32.dll to this library.
 *
 * Mono's window handles are X windows and its device contexts are libgdiplus graphics (a
 * Graphics.GetHdc gives the graphics itself, Graphics.FromHdc takes one), so:
 * - ClientToScreen translates the point from the window to the root window;
 * - CreateDC("DISPLAY") is a libgdiplus graphics over the root window (the screen);
 * - BitBlt copies between the screen and a bitmap's graphics: from the screen, the pixels are read
 *   (XGetImage), drawn into the bitmap and kept with it; to the screen, the pixels kept with the
 *   source are written back (XPutImage). The palette only ever copies the screen into its bitmap
 *   and back.
 * libX11 and libgdiplus are the ones Mono has loaded; they are reached with dlopen, so only a C
 * compiler is needed to build this.
 */
#include <dlfcn.h>
#include <stdlib.h>
#include <string.h>

typedef unsigned long XID;
typedef struct { int x, y; } POINT;
/* The leading fields of Xlib's XImage, in Xlib's order. */
typedef struct { int width, height, xoffset, format; char *data; int byte_order, bitmap_unit,
    bitmap_bit_order, bitmap_pad, depth, bytes_per_line, bits_per_pixel; } XImage;

#define ZPixmap 2
#define PixelFormat32bppRGB 0x00022009

static void *dpy;
static void *(*pXOpenDisplay)(const char *);
static XID (*pXDefaultRootWindow)(void *);
static int (*pXDefaultScreen)(void *);
static void *(*pXDefaultGC)(void *, int);
static int (*pXDisplayWidth)(void *, int), (*pXDisplayHeight)(void *, int);
static int (*pXTranslateCoordinates)(void *, XID, XID, int, int, int *, int *, XID *);
static XImage *(*pXGetImage)(void *, XID, int, int, unsigned, unsigned, unsigned long, int);
static int (*pXPutImage)(void *, XID, void *, XImage *, int, int, int, int, unsigned, unsigned);
static int (*pXFlush)(void *), (*pXFree)(void *);
static int (*pGdipCreateFromXDrawable_linux)(XID, void *, void **);
static int (*pGdipDeleteGraphics)(void *);
static int (*pGdipCreateBitmapFromScan0)(int, int, int, int, void *, void **);
static int (*pGdipDrawImageRectI)(void *, void *, int, int, int, int);
static int (*pGdipDisposeImage)(void *);
static int (*pGdipGetDC)(void *, void **), (*pGdipReleaseDC)(void *, void *);

/* Screen graphics made by CreateDC, and the pixels a bitmap's graphics last took from the screen. */
#define KEPT 16
static void *screens[KEPT];
static struct { void *hdc; XImage *image; } kept[KEPT];

static int init(void)
{
    void *x11, *gdip;
    if (dpy)
        return 1;
    x11 = dlopen("libX11.so.6", RTLD_LAZY);
    gdip = dlopen("libgdiplus.so.0", RTLD_LAZY);
    if (!x11 || !gdip)
        return 0;
#define SYM(lib, f) *(void **)&p##f = dlsym(lib, #f)
    SYM(x11, XOpenDisplay); SYM(x11, XDefaultRootWindow); SYM(x11, XDefaultScreen); SYM(x11, XDefaultGC);
    SYM(x11, XDisplayWidth); SYM(x11, XDisplayHeight); SYM(x11, XTranslateCoordinates);
    SYM(x11, XGetImage); SYM(x11, XPutImage); SYM(x11, XFlush); SYM(x11, XFree);
    SYM(gdip, GdipCreateFromXDrawable_linux); SYM(gdip, GdipDeleteGraphics); SYM(gdip, GdipCreateBitmapFromScan0);
    SYM(gdip, GdipDrawImageRectI); SYM(gdip, GdipDisposeImage); SYM(gdip, GdipGetDC); SYM(gdip, GdipReleaseDC);
    dpy = pXOpenDisplay(NULL);
    return dpy != NULL;
}

static int slot(void **list, size_t step, void *key)
{
    for (int i = 0; i < KEPT; i++)
        if (*(void **)((char *)list + i * step) == key)
            return i;
    return -1;
}

int ClientToScreen(void *hwnd, POINT *p)
{
    int x, y;
    XID child;
    if (!init() || !pXTranslateCoordinates(dpy, (XID)hwnd, pXDefaultRootWindow(dpy), p->x, p->y, &x, &y, &child))
        return 0;
    p->x = x;
    p->y = y;
    return 1;
}

void *CreateDC(const char *driver, const char *device, const char *output, void *init_data)
{
    void *graphics = NULL;
    int i = slot(screens, sizeof(void *), NULL);
    if (!init() || i < 0 || !driver || strcmp(driver, "DISPLAY") != 0)
        return NULL;
    if (pGdipCreateFromXDrawable_linux(pXDefaultRootWindow(dpy), dpy, &graphics) != 0)
        return NULL;
    screens[i] = graphics;
    return graphics;
}

int DeleteDC(void *hdc)
{
    int i = slot(screens, sizeof(void *), hdc);
    if (i < 0)
        return 0;
    screens[i] = NULL;
    pGdipDeleteGraphics(hdc);
    pXFlush(dpy);
    return 1;
}

int BitBlt(void *dest, int x, int y, int w, int h, void *src, int sx, int sy, int rop)
{
    int k, sw, sh;
    XImage *image;
    void *bitmap, *hdc;
    if (!init() || w <= 0 || h <= 0)
        return 0;
    if (slot(screens, sizeof(void *), dest) >= 0)
    {
        /* Back to the screen: the pixels kept with the source. */
        k = slot(&kept[0].hdc, sizeof(kept[0]), src);
        if (k < 0)
            return 0;
        image = kept[k].image;
        pXPutImage(dpy, pXDefaultRootWindow(dpy), pXDefaultGC(dpy, pXDefaultScreen(dpy)), image, sx, sy, x, y,
                   w < image->width - sx ? w : image->width - sx, h < image->height - sy ? h : image->height - sy);
        pXFlush(dpy);
        return 1;
    }
    if (slot(screens, sizeof(void *), src) < 0)
        return 0;
    /* From the screen, the part of the rectangle that is on it. */
    sw = pXDisplayWidth(dpy, pXDefaultScreen(dpy));
    sh = pXDisplayHeight(dpy, pXDefaultScreen(dpy));
    if (sx < 0) { x -= sx; w += sx; sx = 0; }
    if (sy < 0) { y -= sy; h += sy; sy = 0; }
    if (sx + w > sw) w = sw - sx;
    if (sy + h > sh) h = sh - sy;
    if (w <= 0 || h <= 0)
        return 0;
    image = pXGetImage(dpy, pXDefaultRootWindow(dpy), sx, sy, w, h, ~0UL, ZPixmap);
    if (!image)
        return 0;
    if (image->bits_per_pixel == 32 && pGdipCreateBitmapFromScan0(w, h, image->bytes_per_line, PixelFormat32bppRGB, image->data, &bitmap) == 0)
    {
        /* The bitmap's graphics is busy while its device context is out: released for the drawing. */
        pGdipReleaseDC(dest, dest);
        pGdipDrawImageRectI(dest, bitmap, x, y, w, h);
        pGdipGetDC(dest, &hdc);
        pGdipDisposeImage(bitmap);
    }
    k = slot(&kept[0].hdc, sizeof(kept[0]), dest);
    if (k < 0)
        k = slot(&kept[0].hdc, sizeof(kept[0]), NULL);
    if (k < 0)
        k = 0;
    if (kept[k].image)
    {
        free(kept[k].image->data);
        pXFree(kept[k].image);
    }
    kept[k].hdc = dest;
    kept[k].image = image;
    return 1;
}
