/* Stand-in for the host program's image display and its overlay plug-ins, which are not on this
   machine. A display keeps its user objects in the order they were added and repaints them into a
   given device context by calling each one's paint callback with its vertices, unchanged (no zoom
   or scroll), and its private data. A plug-in is a bare COM object over a reference count that is
   never freed, so that its count can be read after the last Release. */
#include <stdlib.h>
#include <string.h>

typedef struct { int x, y; } POINT;
typedef void (*PaintCallback)(void *display, void *privateData, void *dc, POINT *vertices, int count,
                              unsigned char dragging);

typedef struct UserObject {
    int id, count;
    POINT *vertices;
    PaintCallback paint;
    void *privateData;
    struct UserObject *next;
} UserObject;

typedef struct { UserObject *first; } Display;

void AddUserObject(Display *display, int id, const POINT *vertices, int count, PaintCallback paint, void *privateData)
{
    UserObject *object = calloc(1, sizeof(UserObject)), **last = &display->first;
    object->id = id;
    object->count = count;
    object->vertices = malloc(count * sizeof(POINT));
    memcpy(object->vertices, vertices, count * sizeof(POINT));
    object->paint = paint;
    object->privateData = privateData;
    while (*last)
        last = &(*last)->next;
    *last = object;
}

void RemoveUserObject(Display *display, int id)
{
    for (UserObject **link = &display->first; *link; link = &(*link)->next)
        if ((*link)->id == id) {
            UserObject *object = *link;
            *link = object->next;
            free(object->vertices);
            free(object);
            return;
        }
}

Display *CreateDisplay(void) { return calloc(1, sizeof(Display)); }

void FreeDisplay(Display *display)
{
    while (display->first)
        RemoveUserObject(display, display->first->id);
    free(display);
}

void RepaintDisplay(Display *display, void *dc, unsigned char dragging)
{
    for (UserObject *object = display->first, *next; object; object = next) {
        next = object->next;
        object->paint(display, object->privateData, dc, object->vertices, object->count, dragging);
    }
}

typedef struct PlugIn {
    const struct PlugInFunctions *functions;
    int references;
} PlugIn;

struct PlugInFunctions {
    int (*QueryInterface)(PlugIn *plugIn, const void *iid, void **object);
    unsigned int (*AddRef)(PlugIn *plugIn);
    unsigned int (*Release)(PlugIn *plugIn);
};

static int QueryInterface(PlugIn *plugIn, const void *iid, void **object)
{
    *object = NULL;
    return (int)0x80004002; /* E_NOINTERFACE */
}

static unsigned int AddRef(PlugIn *plugIn) { return ++plugIn->references; }

static unsigned int Release(PlugIn *plugIn) { return --plugIn->references; }

static const struct PlugInFunctions plugInFunctions = { QueryInterface, AddRef, Release };

PlugIn *CreatePlugIn(void)
{
    PlugIn *plugIn = malloc(sizeof(PlugIn));
    plugIn->functions = &plugInFunctions;
    plugIn->references = 1;
    return plugIn;
}

int GetPlugInReferences(PlugIn *plugIn) { return plugIn->references; }
