/*
 * Stand-in for the native filter library "tesseract" that src/Tesseract.cs imports, which cannot
 * be had here. It keeps each filter's settings, its destroy callbacks and the holders that filters
 * sit in, and does the image work through Leptonica. stubs.targets builds it beside the output of
 * the projects that import that file.
 */
#include <math.h>
#include <stdlib.h>
#include <string.h>
#include <leptonica/allheaders.h>

/* The values of InputFilterType */
enum { ROTATE = 1, BINARIZE, CONTRASTNORM, CONTRAST, INVERT, DILATE, ERODE, DESKEW,
       WHITEBACKGROUND, REMOVEBORDER, INFLATE, DEFLATE, ENHANCERESOLUTION, TOGRAY };
/* The values of BinMode and MorphOps that are not in order */
enum { MANUAL = 1, GRAYSCALE = 6 };

typedef void (*DestroyCallback)(void *filter);
typedef struct Holder Holder;

/* A filter: its integer and float settings in the order its entry points take them, the masks of
   the white background filter, the callbacks to run on its destruction, and its holder. */
typedef struct {
    int type;
    int i[7];
    float f[2];
    PIX *mask, *gmask;
    DestroyCallback *callbacks;
    int ncallbacks;
    Holder *holder;
} Filter;

struct Holder {
    Filter **items;
    int count;
};

typedef PIX *(*Morph)(PIX *pixd, PIX *pixs, l_int32 hsize, l_int32 vsize);
/* By MorphOps, from RasterBrick to ExtendedCompositeDwaBrick */
static const Morph dilate[] = { pixDilateBrick, pixDilateBrickDwa, pixDilateCompBrick,
                                pixDilateCompBrickDwa, pixDilateCompBrickExtendDwa };
static const Morph erode[] = { pixErodeBrick, pixErodeBrickDwa, pixErodeCompBrick,
                               pixErodeCompBrickDwa, pixErodeCompBrickExtendDwa };

static Filter *create(int type)
{
    Filter *f = calloc(1, sizeof(Filter));
    f->type = type;
    return f;
}

/* The filter behind a handle when it is of the type, else NULL */
static Filter *of(void *handle, int type)
{
    Filter *f = handle;
    return f && f->type == type ? f : NULL;
}

#define FILTER(type) Filter *f = of(handle, type); if (!f) return 0

int PTGFilter_GetType(Filter *f) { return f ? f->type : 0; }
void *PTGFilter_GetHolder(Filter *f) { return f ? f->holder : NULL; }

void PTGFilter_SubscribeOnDestroy(Filter *f, DestroyCallback callback)
{
    if (!f) return;
    f->callbacks = realloc(f->callbacks, (f->ncallbacks + 1) * sizeof(DestroyCallback));
    f->callbacks[f->ncallbacks++] = callback;
}

void PTGFilter_Destroy(Filter *f)
{
    if (!f) return;
    for (int k = 0; k < f->ncallbacks; k++)
        f->callbacks[k](f);
    pixDestroy(&f->mask);
    pixDestroy(&f->gmask);
    free(f->callbacks);
    free(f);
}

/* ---- settings: each setter also fills the filter its Create entry makes ---- */

int PTGFilter_SetParamsBinarize(void *handle, int mode, int threshold)
{
    FILTER(BINARIZE);
    f->i[0] = mode; f->i[1] = threshold;
    return 1;
}
int PTGFilter_GetParamsBinarize(void *handle, int *mode, int *threshold)
{
    FILTER(BINARIZE);
    *mode = f->i[0]; *threshold = f->i[1];
    return 1;
}
void *CreateFilterBinarize(int mode, int threshold)
{
    Filter *f = create(BINARIZE);
    PTGFilter_SetParamsBinarize(f, mode, threshold);
    return f;
}

int PTGFilter_SetParamsContrast(void *handle, float factor)
{
    FILTER(CONTRAST);
    f->f[0] = factor;
    return 1;
}
int PTGFilter_GetParamsContrast(void *handle, float *factor)
{
    FILTER(CONTRAST);
    *factor = f->f[0];
    return 1;
}
void *CreateFilterContrast(float factor)
{
    Filter *f = create(CONTRAST);
    PTGFilter_SetParamsContrast(f, factor);
    return f;
}

int PTGFilter_SetParamsContrastNorm(void *handle, int tw, int th, int mindiff, int smx, int smy)
{
    FILTER(CONTRASTNORM);
    f->i[0] = tw; f->i[1] = th; f->i[2] = mindiff; f->i[3] = smx; f->i[4] = smy;
    return 1;
}
int PTGFilter_GetParamsContrastNorm(void *handle, int *tw, int *th, int *mindiff, int *smx, int *smy)
{
    FILTER(CONTRASTNORM);
    *tw = f->i[0]; *th = f->i[1]; *mindiff = f->i[2]; *smx = f->i[3]; *smy = f->i[4];
    return 1;
}
void *CreateFilterContrastNorm(int tw, int th, int mindiff, int smx, int smy)
{
    Filter *f = create(CONTRASTNORM);
    PTGFilter_SetParamsContrastNorm(f, tw, th, mindiff, smx, smy);
    return f;
}

/* Deflate and inflate keep left, top, right, bottom, then inflate's colour */
static int set_sides(Filter *f, int left, int top, int right, int bottom)
{
    if (!f) return 0;
    f->i[0] = left; f->i[1] = top; f->i[2] = right; f->i[3] = bottom;
    return 1;
}
static int get_sides(Filter *f, int *left, int *top, int *right, int *bottom)
{
    if (!f) return 0;
    *left = f->i[0]; *top = f->i[1]; *right = f->i[2]; *bottom = f->i[3];
    return 1;
}

int PTGFilter_SetParamsDeflate(void *handle, int left, int top, int right, int bottom)
{
    return set_sides(of(handle, DEFLATE), left, top, right, bottom);
}
int PTGFilter_GetParamsDeflate(void *handle, int *left, int *top, int *right, int *bottom)
{
    return get_sides(of(handle, DEFLATE), left, top, right, bottom);
}
void *CreateFilterDeflate(int left, int top, int right, int bottom)
{
    Filter *f = create(DEFLATE);
    PTGFilter_SetParamsDeflate(f, left, top, right, bottom);
    return f;
}

int PTGFilter_SetParamsInflate(void *handle, int left, int top, int right, int bottom, int color)
{
    FILTER(INFLATE);
    f->i[4] = color;
    return set_sides(f, left, top, right, bottom);
}
int PTGFilter_GetParamsInflate(void *handle, int *left, int *top, int *right, int *bottom, int *color)
{
    FILTER(INFLATE);
    *color = f->i[4];
    return get_sides(f, left, top, right, bottom);
}
void *CreateFilterInflate(int left, int top, int right, int bottom, int color)
{
    Filter *f = create(INFLATE);
    PTGFilter_SetParamsInflate(f, left, top, right, bottom, color);
    return f;
}

int PTGFilter_SetParamsDeskew(void *handle, int factor)
{
    FILTER(DESKEW);
    f->i[0] = factor;
    return 1;
}
int PTGFilter_GetParamsDeskew(void *handle, int *factor)
{
    FILTER(DESKEW);
    *factor = f->i[0];
    return 1;
}
void *CreateFilterDeskew(int factor)
{
    Filter *f = create(DESKEW);
    PTGFilter_SetParamsDeskew(f, factor);
    return f;
}

/* Dilate and erode keep the operation, width and height */
static int set_morph(Filter *f, int ops, int width, int height)
{
    if (!f) return 0;
    f->i[0] = ops; f->i[1] = width; f->i[2] = height;
    return 1;
}
static int get_morph(Filter *f, int *ops, int *width, int *height)
{
    if (!f) return 0;
    *ops = f->i[0]; *width = f->i[1]; *height = f->i[2];
    return 1;
}

int PTGFilter_SetParamsDilate(void *handle, int ops, int width, int height)
{
    return set_morph(of(handle, DILATE), ops, width, height);
}
int PTGFilter_GetParamsDilate(void *handle, int *ops, int *width, int *height)
{
    return get_morph(of(handle, DILATE), ops, width, height);
}
void *CreateFilterDilate(int ops, int width, int height)
{
    Filter *f = create(DILATE);
    set_morph(f, ops, width, height);
    return f;
}

int PTGFilter_SetParamsErode(void *handle, int ops, int width, int height)
{
    return set_morph(of(handle, ERODE), ops, width, height);
}
int PTGFilter_GetParamsErode(void *handle, int *ops, int *width, int *height)
{
    return get_morph(of(handle, ERODE), ops, width, height);
}
void *CreateFilterErode(int ops, int width, int height)
{
    Filter *f = create(ERODE);
    set_morph(f, ops, width, height);
    return f;
}

int PTGFilter_SetParamsEnhanceResolution(void *handle, int halfwidth, float fraction, float size, int ppi)
{
    FILTER(ENHANCERESOLUTION);
    f->i[0] = halfwidth; f->f[0] = fraction; f->f[1] = size; f->i[1] = ppi;
    return 1;
}
int PTGFilter_GetParamsEnhanceResolution(void *handle, int *halfwidth, float *fraction, float *size, int *ppi)
{
    FILTER(ENHANCERESOLUTION);
    *halfwidth = f->i[0]; *fraction = f->f[0]; *size = f->f[1]; *ppi = f->i[1];
    return 1;
}
void *CreateEnhanceResolution(int halfwidth, float fraction, float size, int ppi)
{
    Filter *f = create(ENHANCERESOLUTION);
    PTGFilter_SetParamsEnhanceResolution(f, halfwidth, fraction, size, ppi);
    return f;
}

void *CreateFilterInvert(void) { return create(INVERT); }

/* Remove border keeps the threshold, the minimum run, the erase distance, then the sides found by
   the last Execute */
int PTGFilter_SetParamsRemoveBorder(void *handle, int threshold, int mindist, int erasedist)
{
    FILTER(REMOVEBORDER);
    f->i[0] = threshold; f->i[1] = mindist; f->i[2] = erasedist;
    return 1;
}
int PTGFilter_GetParamsRemoveBorder(void *handle, int *threshold, int *mindist, int *erasedist,
                                    int *left, int *top, int *right, int *bottom)
{
    FILTER(REMOVEBORDER);
    *threshold = f->i[0]; *mindist = f->i[1]; *erasedist = f->i[2];
    *left = f->i[3]; *top = f->i[4]; *right = f->i[5]; *bottom = f->i[6];
    return 1;
}
void *CreateFilterRemoveBorder(int threshold, int mindist, int erasedist)
{
    Filter *f = create(REMOVEBORDER);
    PTGFilter_SetParamsRemoveBorder(f, threshold, mindist, erasedist);
    return f;
}

int PTGFilter_SetParamsRotate(void *handle, float angle, int type, int color, int expand)
{
    FILTER(ROTATE);
    f->f[0] = angle; f->i[0] = type; f->i[1] = color; f->i[2] = expand;
    return 1;
}
int PTGFilter_GetParamsRotate(void *handle, float *angle, int *type, int *color, int *expand)
{
    FILTER(ROTATE);
    *angle = f->f[0]; *type = f->i[0]; *color = f->i[1]; *expand = f->i[2];
    return 1;
}
void *CreateFilterRotate(float angle, int type, int color, int expand)
{
    Filter *f = create(ROTATE);
    PTGFilter_SetParamsRotate(f, angle, type, color, expand);
    return f;
}

int PTGFilter_SetParamsToGray(void *handle, int usecmap)
{
    FILTER(TOGRAY);
    f->i[0] = usecmap;
    return 1;
}
int PTGFilter_GetParamsToGray(void *handle, int *usecmap)
{
    FILTER(TOGRAY);
    *usecmap = f->i[0];
    return 1;
}
void *CreateFilterToGray(int usecmap)
{
    Filter *f = create(TOGRAY);
    PTGFilter_SetParamsToGray(f, usecmap);
    return f;
}

/* The filter keeps a clone of each mask, so the caller may release its own */
int PTGFilter_SetParamsWhiteBackground(void *handle, PIX *mask, PIX *gmask, float gamma, int black, int white)
{
    FILTER(WHITEBACKGROUND);
    PIX *m = mask ? pixClone(mask) : NULL, *g = gmask ? pixClone(gmask) : NULL;
    pixDestroy(&f->mask);
    pixDestroy(&f->gmask);
    f->mask = m; f->gmask = g; f->f[0] = gamma; f->i[0] = black; f->i[1] = white;
    return 1;
}
int PTGFilter_GetParamsWhiteBackground(void *handle, PIX **mask, PIX **gmask, float *gamma, int *black, int *white)
{
    FILTER(WHITEBACKGROUND);
    *mask = f->mask; *gmask = f->gmask; *gamma = f->f[0]; *black = f->i[0]; *white = f->i[1];
    return 1;
}
void *CreateFilterWhiteBackground(PIX *mask, PIX *gmask, float gamma, int black, int white)
{
    Filter *f = create(WHITEBACKGROUND);
    PTGFilter_SetParamsWhiteBackground(f, mask, gmask, gamma, black, white);
    return f;
}

/* ---- the image work ---- */

/* The source as it is when it is 32 bpp colour, else as 8 bpp gray */
static PIX *gray_or_rgb(PIX *src)
{
    return pixGetDepth(src) == 32 ? pixClone(src) : pixConvertTo8(src, FALSE);
}

/* Scales up to Ppi from the resolution the image carries or, where it carries none, from the one
   at which the median height of its dark components is AssumedSize points; then sharpens. */
static PIX *enhance_resolution(Filter *f, PIX *src)
{
    float res = pixGetXRes(src), median = 0, scale;
    int ppi = f->i[1];
    if (res <= 0) {
        PIX *binary = pixConvertTo1(src, 128);
        BOXA *boxes = pixConnComp(binary, NULL, 8);
        NUMA *heights = NULL;
        boxaGetSizes(boxes, NULL, &heights);
        if (numaGetCount(heights) > 0)
            numaGetMedian(heights, &median);
        res = median * 72 / f->f[1];
        numaDestroy(&heights);
        boxaDestroy(&boxes);
        pixDestroy(&binary);
    }
    PIX *p = gray_or_rgb(src), *d;
    if (res > 0 && ppi > res) {
        scale = ppi / res;
        PIX *scaled = pixScale(p, scale, scale);
        pixDestroy(&p);
        p = scaled;
    }
    d = pixUnsharpMasking(p, f->i[0], f->f[0]);
    if (d)
        pixSetResolution(d, ppi, ppi);
    pixDestroy(&p);
    return d;
}

/* Whether the line of n pixels from (x, y) in steps (dx, dy) holds a run of at least min pixels
   darker than threshold */
static int dark_run(PIX *gray, int threshold, int min, int x, int y, int dx, int dy, int n)
{
    l_uint32 v;
    int run = 0;
    for (; n > 0; n--, x += dx, y += dy) {
        pixGetPixel(gray, x, y, &v);
        run = (int)v < threshold ? run + 1 : 0;
        if (run >= min)
            return 1;
    }
    return 0;
}

/* How many of the lines from the edge line at (x, y) inwards in steps (ix, iy) hold a dark run */
static int border(Filter *f, PIX *gray, int x, int y, int ix, int iy, int lines)
{
    int n = ix ? pixGetHeight(gray) : pixGetWidth(gray), k = 0;
    while (k < lines && dark_run(gray, f->i[0], f->i[1], x + k * ix, y + k * iy, !ix, !iy, n))
        k++;
    return k;
}

static void paint_white(PIX *pix, int x, int y, int w, int h)
{
    l_uint32 white;
    BOX *box = boxCreate(x, y, w, h);
    pixGetBlackOrWhiteVal(pix, L_GET_WHITE_VAL, &white);
    pixSetInRectArbitrary(pix, box, white);
    boxDestroy(&box);
}

static PIX *remove_border(Filter *f, PIX *src)
{
    PIX *gray = pixConvertTo8(src, FALSE), *d = pixCopy(NULL, src);
    int w = pixGetWidth(src), h = pixGetHeight(src), e = f->i[2];
    int left = f->i[3] = border(f, gray, 0, 0, 1, 0, w);
    int top = f->i[4] = border(f, gray, 0, 0, 0, 1, h);
    int right = f->i[5] = border(f, gray, w - 1, 0, -1, 0, w);
    int bottom = f->i[6] = border(f, gray, 0, h - 1, 0, -1, h);
    if (left) paint_white(d, 0, 0, left + e, h);
    if (top) paint_white(d, 0, 0, w, top + e);
    if (right) paint_white(d, w - right - e, 0, right + e, h);
    if (bottom) paint_white(d, 0, h - bottom - e, w, bottom + e);
    pixDestroy(&gray);
    return d;
}

void *PTGFilter_Execute(Filter *f, PIX *src)
{
    PIX *p = NULL, *d = NULL;
    int *i;
    if (!f || !src)
        return NULL;
    i = f->i;
    switch (f->type) {
    case BINARIZE:
        p = pixConvertTo8(src, FALSE);
        if (i[0] == MANUAL)
            d = pixThresholdToBinary(p, i[1]);
        else
            pixOtsuAdaptiveThreshold(p, 300, 300, 0, 0, 0.1f, NULL, &d);
        break;
    case CONTRAST:
        p = gray_or_rgb(src);
        d = pixContrastTRC(NULL, p, f->f[0]);
        break;
    case CONTRASTNORM:
        p = pixConvertTo8(src, FALSE);
        d = pixContrastNorm(NULL, p, i[0], i[1], i[2], i[3], i[4]);
        break;
    case DEFLATE: {
        BOX *box = boxCreate(i[0], i[1], pixGetWidth(src) - i[0] - i[2], pixGetHeight(src) - i[1] - i[3]);
        d = pixClipRectangle(src, box, NULL);
        boxDestroy(&box);
        break;
    }
    case INFLATE:
        d = pixAddBlackOrWhiteBorder(src, i[0], i[2], i[1], i[3], i[4]);
        break;
    case DESKEW:
        d = pixDeskew(src, i[0]);
        break;
    case DILATE:
    case ERODE:
        if (i[0] == GRAYSCALE) {
            p = pixConvertTo8(src, FALSE);
            d = (f->type == DILATE ? pixDilateGray : pixErodeGray)(p, i[1], i[2]);
        } else if (i[0] >= 1 && i[0] < GRAYSCALE) {
            p = pixConvertTo1(src, 128);
            d = (f->type == DILATE ? dilate : erode)[i[0] - 1](NULL, p, i[1], i[2]);
        }
        break;
    case ENHANCERESOLUTION:
        d = enhance_resolution(f, src);
        break;
    case INVERT:
        p = pixRemoveColormap(src, REMOVE_CMAP_BASED_ON_SRC);
        d = pixInvert(NULL, p);
        break;
    case REMOVEBORDER:
        d = remove_border(f, src);
        break;
    case ROTATE:
        d = pixRotate(src, f->f[0] * M_PI / 180, i[0], i[1],
                      i[2] ? pixGetWidth(src) : 0, i[2] ? pixGetHeight(src) : 0);
        break;
    case TOGRAY:
        p = pixRemoveColormap(src, REMOVE_CMAP_TO_GRAYSCALE);
        d = pixConvertTo8(p, i[0]);
        break;
    case WHITEBACKGROUND:
        p = gray_or_rgb(src);
        d = pixCleanBackgroundToWhite(p, f->mask, f->gmask, f->f[0], i[0], i[1]);
        break;
    }
    pixDestroy(&p);
    return d;
}

/* ---- the holder behind OcrFilterCollection; it owns the filters it holds ---- */

void *PTGImageFilterHolder_Create(void) { return calloc(1, sizeof(Holder)); }
int PTGImageFilterHolder_Count(Holder *h) { return h ? h->count : 0; }

void *PTGImageFilterHolder_GetAt(Holder *h, int index)
{
    return h && index >= 0 && index < h->count ? h->items[index] : NULL;
}

/* Refuses an index outside 0 to Count and a filter that already sits in a holder */
void PTGImageFilterHolder_InsertAt(Holder *h, int index, Filter *f)
{
    if (!h || !f || f->holder || index < 0 || index > h->count)
        return;
    h->items = realloc(h->items, (h->count + 1) * sizeof(Filter *));
    memmove(h->items + index + 1, h->items + index, (h->count - index) * sizeof(Filter *));
    h->items[index] = f;
    h->count++;
    f->holder = h;
}

void PTGImageFilterHolder_Add(Holder *h, Filter *f)
{
    if (h)
        PTGImageFilterHolder_InsertAt(h, h->count, f);
}

void PTGImageFilterHolder_RemoveAt(Holder *h, int index)
{
    Filter *f = PTGImageFilterHolder_GetAt(h, index);
    if (!f)
        return;
    h->count--;
    memmove(h->items + index, h->items + index + 1, (h->count - index) * sizeof(Filter *));
    PTGFilter_Destroy(f);
}

/* ---- images in and out ---- */

/* Quiet: a caller tells of a picture that could not be read */
void *PTGPix_Read(const char *filename)
{
    l_int32 severity = setMsgSeverity(L_SEVERITY_NONE);
    PIX *pix = pixRead(filename);
    setMsgSeverity(severity);
    return pix;
}
void PTGPix_Destroy(PIX *pix) { pixDestroy(&pix); }

/* ImageFileFormat matches Leptonica up to IFF_LPDF; its IFF_DEFAULT and IFF_SPIX are one higher */
int PTGPix_Write(PIX *pix, const char *filename, int format)
{
    return pixWrite(filename, pix, format > IFF_LPDF ? format + 1 : format) == 0;
}
