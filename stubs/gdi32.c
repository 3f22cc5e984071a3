/* Stand-in for Windows GDI (gdi32) and for user32's FillRect, which are not on this machine.
   It holds only the calls the library and the host side make. Nothing is rasterised: a device
   context records each Rectangle, Ellipse and FillRect as one line of text with its edges, the
   pen (style, width, COLORREF) and the brush (COLORREF), or null for the NULL stock objects.
   Objects are never freed, so that a deleted handle can still be asked for its type. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

enum { OBJ_PEN = 1, OBJ_BRUSH = 2, OBJ_MEMDC = 10, NULL_BRUSH = 5, NULL_PEN = 8, PS_NULL = 5 };

typedef struct { int left, top, right, bottom; } RECT;

typedef struct Object {
    int type; /* 0 once deleted */
    int style, width;
    unsigned color;
    struct Object *pen, *brush; /* selected into a device context */
    char *lines;                /* a device context's record */
    size_t length;
} Object;

static Object nullPen = { OBJ_PEN, PS_NULL }, nullBrush = { OBJ_BRUSH };

static Object *create(int type, int style, int width, unsigned color)
{
    Object *object = calloc(1, sizeof(Object));
    object->type = type;
    object->style = style;
    object->width = width;
    object->color = color;
    return object;
}

Object *CreatePen(int style, int width, unsigned color) { return create(OBJ_PEN, style, width, color); }

Object *CreateSolidBrush(unsigned color) { return create(OBJ_BRUSH, 0, 0, color); }

Object *CreateCompatibleDC(Object *dc)
{
    Object *memoryDc = create(OBJ_MEMDC, 0, 0, 0);
    memoryDc->pen = &nullPen;
    memoryDc->brush = &nullBrush;
    memoryDc->lines = calloc(1, 1);
    return memoryDc;
}

Object *GetStockObject(int index)
{
    return index == NULL_PEN ? &nullPen : index == NULL_BRUSH ? &nullBrush : NULL;
}

int GetObjectType(Object *object) { return object->type; }

int DeleteObject(Object *object)
{
    int deleted = object->type != 0;
    if (object != &nullPen && object != &nullBrush)
        object->type = 0;
    return deleted;
}

int DeleteDC(Object *dc) { return DeleteObject(dc); }

Object *SelectObject(Object *dc, Object *object)
{
    Object **selected = object->type == OBJ_PEN ? &dc->pen : &dc->brush;
    Object *before = *selected;
    *selected = object;
    return before;
}

static int record(Object *dc, const char *call, int left, int top, int right, int bottom, Object *pen, Object *brush)
{
    char line[160];
    int n = snprintf(line, sizeof line, "%s %d,%d,%d,%d", call, left, top, right, bottom);
    n += pen == &nullPen ? snprintf(line + n, sizeof line - n, " pen null")
                         : snprintf(line + n, sizeof line - n, " pen %d %d 0x%06X", pen->style, pen->width, pen->color);
    n += brush == &nullBrush ? snprintf(line + n, sizeof line - n, " brush null\n")
                             : snprintf(line + n, sizeof line - n, " brush 0x%06X\n", brush->color);
    dc->lines = realloc(dc->lines, dc->length + n + 1);
    memcpy(dc->lines + dc->length, line, n + 1);
    dc->length += n;
    return 1;
}

int Rectangle(Object *dc, int left, int top, int right, int bottom)
{
    return record(dc, "Rectangle", left, top, right, bottom, dc->pen, dc->brush);
}

int Ellipse(Object *dc, int left, int top, int right, int bottom)
{
    return record(dc, "Ellipse", left, top, right, bottom, dc->pen, dc->brush);
}

/* FillRect draws no outline: it records the null pen and the brush it is given. */
int FillRect(Object *dc, const RECT *rect, Object *brush)
{
    return record(dc, "FillRect", rect->left, rect->top, rect->right, rect->bottom, &nullPen, brush);
}

/* Stand-in only: the lines a device context has recorded so far. */
const char *GetRecordedLines(Object *dc) { return dc->lines; }
