/*
 * Stand-in for the Windows user32.dll and gdi32.dll functions that src/CaptureScreen.cs calls
 * through PlatformInvokeUSER32 / PlatformInvokeGDI32 (src/PlatformInvoke.cs), for Mono on Linux.
 * Logodesignfinal.exe.config maps both DLL names to this library (libuser32gdi32.so).
 *
 * Only the ten functions the screen capture needs, on X11 (root window = desktop):
 *   user32: GetDesktopWindow, GetDC, GetSystemMetrics (SM_CXSCREEN, SM_CYSCREEN), ReleaseDC
 *   gdi32:  CreateCompatibleDC, CreateCompatibleBitmap, SelectObject, BitBlt (SRCCOPY),
 *           DeleteDC, DeleteObject
 * Image.FromHbitmap under Mono calls libgdiplus's GdipCreateBitmapFromHBITMAP, which treats
 * the HBITMAP as a GpBitmap* and clones it. So a "bitmap" here is a libgdiplus GpBitmap
 * (32bpp RGB), and BitBlt copies the XGetImage pixels into it with GdipBitmapLockBits.
 * A DC is a small struct: a window DC holds an X drawable, a memory DC the selected bitmap.
 *
 * Build: sh stubs/native/build.sh <out dir> (needs gcc, libx11-dev and libgdiplus).
 */
#include <stdlib.h>
#include <stdint.h>
#include <string.h>
#include <X11/Xlib.h>
#include <X11/Xutil.h>

/* libgdiplus entry points (flat GDI+ API). */
typedef void GpBitmap;
typedef struct { int X, Y, Width, Height; } GpRect;
extern int GdipCreateBitmapFromScan0(int width, int height, int stride, int format,
                                     unsigned char *scan0, GpBitmap **bitmap);
extern int GdipBitmapLockBits(GpBitmap *bitmap, const GpRect *rect, unsigned int flags,
                              int format, void *lockedData);
extern int GdipBitmapUnlockBits(GpBitmap *bitmap, void *lockedData);
extern int GdipDisposeImage(GpBitmap *image);

#define PixelFormat32bppRGB 0x00022009
#define ImageLockModeWrite  2
#define SRCCOPY             0x00CC0020
#define SM_CXSCREEN         0
#define SM_CYSCREEN         1

/* Leading fields of GDI+'s BitmapData; libgdiplus may write more after them. */
typedef struct
{
    unsigned int width;
    unsigned int height;
    int stride;
    int pixel_format;
    unsigned char *scan0;
    uintptr_t reserved;
} BitmapDataHead;

#define DC_MAGIC 0x44433332
typedef struct
{
    int magic;
    Drawable drawable;      /* window DC: the X drawable; memory DC: 0 */
    void *selected;         /* memory DC: the selected bitmap (a GpBitmap*) */
} DC;

/* Bitmaps made by CreateCompatibleBitmap, so DeleteObject/SelectObject accept only those. */
typedef struct BitmapNode
{
    void *bitmap;
    int width, height;
    struct BitmapNode *next;
} BitmapNode;

static Display *display;
static BitmapNode *bitmaps;

static Display *get_display(void)
{
    if (display == NULL)
        display = XOpenDisplay(NULL);
    return display;
}

static BitmapNode *find_bitmap(void *bitmap)
{
    BitmapNode *n;
    for (n = bitmaps; n != NULL; n = n->next)
        if (n->bitmap == bitmap)
            return n;
    return NULL;
}

static DC *to_dc(void *hdc)
{
    DC *dc = (DC *)hdc;
    return (dc != NULL && dc->magic == DC_MAGIC) ? dc : NULL;
}

/* ---- user32 ---- */

void *GetDesktopWindow(void)
{
    Display *d = get_display();
    return d ? (void *)(uintptr_t)DefaultRootWindow(d) : NULL;
}

/* GetDC(NULL) is the whole screen, as on Windows. */
void *GetDC(void *hwnd)
{
    Display *d = get_display();
    DC *dc;
    if (d == NULL)
        return NULL;
    dc = (DC *)calloc(1, sizeof(DC));
    dc->magic = DC_MAGIC;
    dc->drawable = hwnd ? (Drawable)(uintptr_t)hwnd : DefaultRootWindow(d);
    return dc;
}

int GetSystemMetrics(int index)
{
    Display *d = get_display();
    if (d == NULL)
        return 0;
    if (index == SM_CXSCREEN)
        return DisplayWidth(d, DefaultScreen(d));
    if (index == SM_CYSCREEN)
        return DisplayHeight(d, DefaultScreen(d));
    return 0;
}

int ReleaseDC(void *hwnd, void *hdc)
{
    DC *dc = to_dc(hdc);
    (void)hwnd;
    if (dc == NULL || dc->drawable == 0)
        return 0;
    dc->magic = 0;
    free(dc);
    return 1;
}

/* ---- gdi32 ---- */

void *CreateCompatibleDC(void *hdc)
{
    DC *dc = (DC *)calloc(1, sizeof(DC));
    (void)hdc;
    dc->magic = DC_MAGIC;
    return dc;
}

void *CreateCompatibleBitmap(void *hdc, int cx, int cy)
{
    GpBitmap *bmp = NULL;
    BitmapNode *n;
    (void)hdc;
    if (cx <= 0 || cy <= 0)
        return NULL;
    if (GdipCreateBitmapFromScan0(cx, cy, 0, PixelFormat32bppRGB, NULL, &bmp) != 0 || bmp == NULL)
        return NULL;
    n = (BitmapNode *)calloc(1, sizeof(BitmapNode));
    n->bitmap = bmp;
    n->width = cx;
    n->height = cy;
    n->next = bitmaps;
    bitmaps = n;
    return bmp;
}

/* Only bitmaps into memory DCs; returns the bitmap selected before (NULL at first). */
void *SelectObject(void *hdc, void *obj)
{
    DC *dc = to_dc(hdc);
    void *old;
    if (dc == NULL || dc->drawable != 0 || (obj != NULL && find_bitmap(obj) == NULL))
        return NULL;
    old = dc->selected;
    dc->selected = obj;
    return old;
}

/* Splits a TrueColor mask into shift and width, to scale a channel to 8 bits. */
static void mask_shift(unsigned long mask, int *shift, int *bits)
{
    *shift = 0;
    *bits = 0;
    if (mask == 0)
        return;
    while ((mask & 1) == 0)
    {
        mask >>= 1;
        (*shift)++;
    }
    while (mask & 1)
    {
        mask >>= 1;
        (*bits)++;
    }
}

static unsigned int channel(unsigned long pixel, int shift, int bits)
{
    unsigned int v = (unsigned int)((pixel >> shift) & ((1UL << bits) - 1));
    if (bits >= 8)
        return v >> (bits - 8);
    return bits > 0 ? (v * 255) / ((1U << bits) - 1) : 0;
}

/* SRCCOPY from a window DC into the bitmap of a memory DC; other cases return FALSE. */
int BitBlt(void *hdcDest, int x, int y, int cx, int cy, void *hdcSrc, int x1, int y1, unsigned int rop)
{
    DC *dst = to_dc(hdcDest);
    DC *src = to_dc(hdcSrc);
    Display *d = get_display();
    BitmapNode *bn;
    XWindowAttributes wa;
    XImage *img;
    GpRect rect;
    unsigned char data[256];
    BitmapDataHead *bd = (BitmapDataHead *)data;
    int rs, rb, gs, gb, bs, bbits, i, j;
    unsigned int palette[256];
    int use_palette = 0;

    if (d == NULL || dst == NULL || src == NULL || rop != SRCCOPY || src->drawable == 0)
        return 0;
    bn = find_bitmap(dst->selected);
    if (bn == NULL)
        return 0;
    /* Clip to the destination bitmap and to the source drawable: XGetImage fails outside it. */
    if (!XGetWindowAttributes(d, src->drawable, &wa))
        return 0;
    if (x < 0) { x1 -= x; cx += x; x = 0; }
    if (y < 0) { y1 -= y; cy += y; y = 0; }
    if (x1 < 0) { x -= x1; cx += x1; x1 = 0; }
    if (y1 < 0) { y -= y1; cy += y1; y1 = 0; }
    if (x + cx > bn->width) cx = bn->width - x;
    if (y + cy > bn->height) cy = bn->height - y;
    if (x1 + cx > wa.width) cx = wa.width - x1;
    if (y1 + cy > wa.height) cy = wa.height - y1;
    if (cx <= 0 || cy <= 0)
        return 1;

    img = XGetImage(d, src->drawable, x1, y1, (unsigned int)cx, (unsigned int)cy, AllPlanes, ZPixmap);
    if (img == NULL)
        return 0;
    mask_shift(img->red_mask, &rs, &rb);
    mask_shift(img->green_mask, &gs, &gb);
    mask_shift(img->blue_mask, &bs, &bbits);
    if (img->red_mask == 0 && img->depth <= 8)
    {
        /* Palette visual: look the 2^depth colours up in the window's colormap. */
        XColor colors[256];
        int count = 1 << img->depth;
        for (i = 0; i < count; i++)
            colors[i].pixel = (unsigned long)i;
        XQueryColors(d, wa.colormap, colors, count);
        for (i = 0; i < count; i++)
            palette[i] = 0xFF000000u | ((colors[i].red >> 8) << 16) | ((colors[i].green >> 8) << 8) | (colors[i].blue >> 8);
        use_palette = 1;
    }

    memset(data, 0, sizeof(data));
    rect.X = x;
    rect.Y = y;
    rect.Width = cx;
    rect.Height = cy;
    if (GdipBitmapLockBits(bn->bitmap, &rect, ImageLockModeWrite, PixelFormat32bppRGB, bd) != 0)
    {
        XDestroyImage(img);
        return 0;
    }
    for (j = 0; j < cy; j++)
    {
        uint32_t *row = (uint32_t *)(bd->scan0 + (size_t)j * bd->stride);
        for (i = 0; i < cx; i++)
        {
            unsigned long p = XGetPixel(img, i, j);
            if (use_palette)
                row[i] = palette[p & 0xFF];
            else
                row[i] = 0xFF000000u | (channel(p, rs, rb) << 16) | (channel(p, gs, gb) << 8) | channel(p, bs, bbits);
        }
    }
    GdipBitmapUnlockBits(bn->bitmap, bd);
    XDestroyImage(img);
    return 1;
}

int DeleteDC(void *hdc)
{
    DC *dc = to_dc(hdc);
    if (dc == NULL || dc->drawable != 0)
        return 0;
    dc->magic = 0;
    free(dc);
    return 1;
}

/* Only bitmaps from CreateCompatibleBitmap are objects here. */
int DeleteObject(void *obj)
{
    BitmapNode **pn = &bitmaps;
    while (*pn != NULL)
    {
        if ((*pn)->bitmap == obj)
        {
            BitmapNode *n = *pn;
            *pn = n->next;
            GdipDisposeImage(n->bitmap);
            free(n);
            return 1;
        }
        pn = &(*pn)->next;
    }
    return 0;
}
