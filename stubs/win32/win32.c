/*
 * Stand-in for the Windows desktop's user32.dll and gdi32.dll, with only the calls that
 * Fenvolio's ScreenCapture makes, doing their work on the X display (Xvfb here). Windows are
 * X windows, the desktop being the root window; bitmaps are libgdiplus bitmaps, which
 * Image.FromHbitmap takes. Fenvolio.dll.config maps both DLLs to this library under Mono.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <X11/Xlib.h>
#include <X11/Xutil.h>

typedef struct { int left, top, right, bottom; } RECT;

/* A device context: a window's, or a memory one holding the bitmap selected into it. */
typedef struct { Window window; void *bitmap; } DC;

/* A libgdiplus bitmap and the pixel buffer that it is drawn from. */
typedef struct Bitmap { void *image; uint32_t *bits; int width, height; struct Bitmap *next; } Bitmap;

/* libgdiplus' flat API, which ships no header. */
typedef struct { uint32_t version; void *debug_event_callback; int suppress_background_thread, suppress_external_codecs; } GdiplusStartupInput;
extern int GdiplusStartup(uintptr_t *token, const GdiplusStartupInput *input, void *output);
extern int GdipCreateBitmapFromScan0(int width, int height, int stride, int format, unsigned char *scan0, void **bitmap);
extern int GdipDisposeImage(void *image);
#define PIXEL_FORMAT_32BPP_RGB 0x00022009

static Display *display;
static Bitmap *bitmaps;
static int x_failed;
static XErrorHandler previous_handler;

static int on_x_error(Display *d, XErrorEvent *event)
{
    x_failed = 1;
    return 0;
}

static Display *get_display(void)
{
    if (display == NULL)
        display = XOpenDisplay(NULL);
    return display;
}

/* An X error (a window that is not there) fails the call instead of ending the process. */
static int begin_x_calls(void)
{
    if (get_display() == NULL)
        return 0;
    x_failed = 0;
    previous_handler = XSetErrorHandler(on_x_error);
    return 1;
}

static int end_x_calls(void)
{
    XSync(display, False);
    XSetErrorHandler(previous_handler);
    return !x_failed;
}

intptr_t GetDesktopWindow(void)
{
    return get_display() == NULL ? 0 : (intptr_t)DefaultRootWindow(display);
}

intptr_t GetWindowDC(intptr_t window)
{
    DC *dc = calloc(1, sizeof(DC));
    dc->window = (Window)window;
    return (intptr_t)dc;
}

intptr_t CreateCompatibleDC(intptr_t hdc)
{
    return (intptr_t)calloc(1, sizeof(DC));
}

intptr_t ReleaseDC(intptr_t window, intptr_t hdc)
{
    free((DC *)hdc);
    return 1;
}

int DeleteDC(intptr_t hdc)
{
    free((DC *)hdc);
    return 1;
}

intptr_t GetWindowRect(intptr_t window, RECT *rect)
{
    XWindowAttributes attributes;
    Window child;
    int x, y, done;

    if (!begin_x_calls())
        return 0;
    done = XGetWindowAttributes(display, window, &attributes)
        && XTranslateCoordinates(display, window, attributes.root, 0, 0, &x, &y, &child);
    if (!end_x_calls() || !done)
        return 0;
    rect->left = x;
    rect->top = y;
    rect->right = x + attributes.width;
    rect->bottom = y + attributes.height;
    return 1;
}

/* A form's handle is its client window, whose title is on its parent, Mono's whole window. */
int GetWindowText(intptr_t window, char *text, int count)
{
    char *name = NULL;
    Window root, parent, *children = NULL;
    unsigned int child_count;

    if (count <= 0 || !begin_x_calls())
        return 0;
    text[0] = '\0';
    if (!XFetchName(display, window, &name) && XQueryTree(display, window, &root, &parent, &children, &child_count)) {
        if (parent != root)
            XFetchName(display, parent, &name);
        XFree(children);
    }
    if (name != NULL) {
        strncpy(text, name, count - 1);
        text[count - 1] = '\0';
        XFree(name);
    }
    end_x_calls();
    return strlen(text);
}

intptr_t CreateCompatibleBitmap(intptr_t hdc, int width, int height)
{
    static uintptr_t gdiplus_token;
    GdiplusStartupInput input = { 1, NULL, 0, 0 };
    Bitmap *bitmap;

    if (width <= 0 || height <= 0)
        return 0;
    if (gdiplus_token == 0)
        GdiplusStartup(&gdiplus_token, &input, NULL);
    bitmap = calloc(1, sizeof(Bitmap));
    bitmap->bits = calloc((size_t)width * height, sizeof(uint32_t));
    bitmap->width = width;
    bitmap->height = height;
    if (GdipCreateBitmapFromScan0(width, height, width * sizeof(uint32_t), PIXEL_FORMAT_32BPP_RGB,
                                  (unsigned char *)bitmap->bits, &bitmap->image) != 0) {
        free(bitmap->bits);
        free(bitmap);
        return 0;
    }
    bitmap->next = bitmaps;
    bitmaps = bitmap;
    return (intptr_t)bitmap->image;
}

intptr_t SelectObject(intptr_t hdc, intptr_t object)
{
    DC *dc = (DC *)hdc;
    void *old = dc->bitmap;
    dc->bitmap = (void *)object;
    return (intptr_t)old;
}

int BitBlt(intptr_t hdc, int x, int y, int width, int height, intptr_t hdc_source, int x_source, int y_source, int rop)
{
    Window source = ((DC *)hdc_source)->window;
    Bitmap *bitmap = bitmaps;
    XImage *image;
    int row, column;

    while (bitmap != NULL && bitmap->image != ((DC *)hdc)->bitmap)
        bitmap = bitmap->next;
    if (bitmap == NULL || !begin_x_calls())
        return 0;
    image = XGetImage(display, source, x_source, y_source, width, height, AllPlanes, ZPixmap);
    if (!end_x_calls() || image == NULL)
        return 0;
    /* TrueColor pixels of a 24-bit display are 0xRRGGBB, as in a 32bppRGB bitmap. */
    for (row = 0; row < height && y + row < bitmap->height; row++)
        for (column = 0; column < width && x + column < bitmap->width; column++)
            bitmap->bits[(y + row) * bitmap->width + x + column] = XGetPixel(image, column, row) | 0xff000000;
    XDestroyImage(image);
    return 1;
}

int DeleteObject(intptr_t object)
{
    Bitmap **link = &bitmaps, *bitmap;

    while (*link != NULL && (*link)->image != (void *)object)
        link = &(*link)->next;
    if (*link == NULL)
        return 0;
    bitmap = *link;
    *link = bitmap->next;
    GdipDisposeImage(bitmap->image);
    free(bitmap->bits);
    free(bitmap);
    return 1;
}
