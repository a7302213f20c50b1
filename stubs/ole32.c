/*
 * A stand-in for the native map component, not the component itself. Built into libole32.so,
 * it takes the place of "ole32.dll", whose CoCreateInstance Mono calls to create a COM class.
 * It creates the two classes that the library's code uses, with only the members it calls:
 * the vector (components, Normalize, Dot, CrossProduct) and the WMS layer (Close, Serialize,
 * Deserialize, over its settings held as key=value lines).
 * Members are called through the vtable: IUnknown, four IDispatch slots, then the interface's
 * members in their declared order; each returns an HRESULT and hands its value out last.
 */
#include <math.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef int32_t HRESULT;
typedef uint16_t WCHAR;
typedef WCHAR *BSTR;
typedef struct { uint32_t a; uint16_t b, c; uint8_t d[8]; } GUID;

#define S_OK 0
#define E_NOINTERFACE ((HRESULT)0x80004002)
#define E_NOTIMPL ((HRESULT)0x80004001)
#define E_OUTOFMEMORY ((HRESULT)0x8007000E)
#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)

static const GUID IID_IUnknown = {0x00000000, 0x0000, 0x0000, {0xC0, 0, 0, 0, 0, 0, 0, 0x46}};
static const GUID IID_IDispatch = {0x00020400, 0x0000, 0x0000, {0xC0, 0, 0, 0, 0, 0, 0, 0x46}};
static const GUID CLSID_Vector = {0xD226C4B1, 0xC97C, 0x469D, {0x8C, 0xBC, 0x8E, 0x3D, 0xF2, 0x13, 0x96, 0x12}};
static const GUID IID_IVector = {0x8DD057E5, 0xB979, 0x4D9E, {0x9E, 0x75, 0xF6, 0x65, 0x07, 0x20, 0xFB, 0x47}};
static const GUID CLSID_WmsLayer = {0xEE9A0CDA, 0x162C, 0x4663, {0xA4, 0x8F, 0xA5, 0xA2, 0x9C, 0x10, 0x71, 0xC6}};
static const GUID IID_IWmsLayer = {0xB99BB048, 0x8B19, 0x4FFB, {0x93, 0x74, 0xEC, 0x2D, 0x30, 0x79, 0xD4, 0x2A}};

/* Every object starts with its vtable, its interface's IID and its reference count. */
typedef struct Object { void **vtbl; const GUID *iid; long refs; } Object;

static HRESULT QueryInterface(Object *self, const GUID *iid, void **out)
{
    if (!memcmp(iid, &IID_IUnknown, sizeof(GUID)) || !memcmp(iid, &IID_IDispatch, sizeof(GUID))
        || !memcmp(iid, self->iid, sizeof(GUID))) {
        self->refs++;
        *out = self;
        return S_OK;
    }
    *out = NULL;
    return E_NOINTERFACE;
}

static uint32_t AddRef(Object *self) { return ++self->refs; }

struct WmsLayer;
static HRESULT Close(struct WmsLayer *self);

static uint32_t Release(Object *self)
{
    long refs = --self->refs;
    if (refs == 0) {
        if (self->iid == &IID_IWmsLayer)
            Close((struct WmsLayer *)self);
        free(self);
    }
    return refs;
}

static HRESULT NotImplemented(void) { return E_NOTIMPL; }

#define UNKNOWN_AND_DISPATCH (void *)QueryInterface, (void *)AddRef, (void *)Release, \
    (void *)NotImplemented, (void *)NotImplemented, (void *)NotImplemented, (void *)NotImplemented

/* The vector */

typedef struct { Object base; double c[3]; } Vector;

/* Slot 7 on of another IVector, which may be any implementation: get_X, put_X, get_Y, ... */
typedef HRESULT (*GetComponent)(void *self, double *value);

static HRESULT Vector_Get(Vector *self, int i, double *value) { *value = self->c[i]; return S_OK; }
static HRESULT get_X(Vector *self, double *value) { return Vector_Get(self, 0, value); }
static HRESULT get_Y(Vector *self, double *value) { return Vector_Get(self, 1, value); }
static HRESULT get_Z(Vector *self, double *value) { return Vector_Get(self, 2, value); }
static HRESULT put_X(Vector *self, double value) { self->c[0] = value; return S_OK; }
static HRESULT put_Y(Vector *self, double value) { self->c[1] = value; return S_OK; }
static HRESULT put_Z(Vector *self, double value) { self->c[2] = value; return S_OK; }

static HRESULT Normalize(Vector *self)
{
    double length = sqrt(self->c[0] * self->c[0] + self->c[1] * self->c[1] + self->c[2] * self->c[2]);
    for (int i = 0; i < 3; i++)
        self->c[i] /= length;
    return S_OK;
}

static HRESULT Components(Object *other, double c[3])
{
    for (int i = 0; i < 3; i++) {
        HRESULT hr = ((GetComponent)other->vtbl[7 + 2 * i])(other, &c[i]);
        if (hr != S_OK)
            return hr;
    }
    return S_OK;
}

static HRESULT Dot(Vector *self, Object *other, double *result)
{
    double v[3];
    HRESULT hr = Components(other, v);
    if (hr == S_OK)
        *result = self->c[0] * v[0] + self->c[1] * v[1] + self->c[2] * v[2];
    return hr;
}

static Object *Vector_New(void);

static HRESULT CrossProduct(Vector *self, Object *other, Object **result)
{
    double v[3];
    const double *a = self->c;
    HRESULT hr = Components(other, v);
    if (hr != S_OK)
        return hr;
    Vector *cross = (Vector *)Vector_New();
    if (!cross)
        return E_OUTOFMEMORY;
    cross->c[0] = a[1] * v[2] - a[2] * v[1];
    cross->c[1] = a[2] * v[0] - a[0] * v[2];
    cross->c[2] = a[0] * v[1] - a[1] * v[0];
    *result = &cross->base;
    return S_OK;
}

static void *VectorVtbl[] = {UNKNOWN_AND_DISPATCH, (void *)get_X, (void *)put_X, (void *)get_Y,
    (void *)put_Y, (void *)get_Z, (void *)put_Z, (void *)Normalize, (void *)Dot, (void *)CrossProduct};

static Object *Vector_New(void)
{
    Vector *v = calloc(1, sizeof(Vector));
    if (v)
        v->base = (Object){VectorVtbl, &IID_IVector, 1};
    return (Object *)v;
}

/* The WMS layer */

enum { KEYS = 5 };
static const char *const Keys[KEYS] = {"Name", "Url", "Layers", "Format", "Epsg"};

/* A value is a UTF-16 text of len characters; a key that is not set has none. */
typedef struct { WCHAR *text; size_t len; } Value;
typedef struct WmsLayer { Object base; Value values[KEYS]; } WmsLayer;

static void Values_Free(Value *values)
{
    for (int k = 0; k < KEYS; k++) {
        free(values[k].text);
        values[k] = (Value){NULL, 0};
    }
}

static HRESULT Close(WmsLayer *self)
{
    Values_Free(self->values);
    return S_OK;
}

/* A BSTR's length in bytes stands in the 4 bytes before it; Mono frees it from there. */
static BSTR Bstr_New(size_t len)
{
    uint32_t *block = malloc(4 + (len + 1) * sizeof(WCHAR));
    if (!block)
        return NULL;
    block[0] = (uint32_t)(len * sizeof(WCHAR));
    BSTR text = (BSTR)(block + 1);
    text[len] = 0;
    return text;
}

static size_t Bstr_Len(BSTR text) { return text ? ((uint32_t *)text)[-1] / sizeof(WCHAR) : 0; }

static HRESULT Serialize(WmsLayer *self, BSTR *result)
{
    size_t len = 0;
    for (int k = 0; k < KEYS; k++)
        if (self->values[k].text)
            len += strlen(Keys[k]) + 1 + self->values[k].len + 1;
    BSTR text = Bstr_New(len);
    if (!text)
        return E_OUTOFMEMORY;
    WCHAR *p = text;
    for (int k = 0; k < KEYS; k++) {
        if (!self->values[k].text)
            continue;
        for (const char *c = Keys[k]; *c; c++)
            *p++ = (WCHAR)*c;
        *p++ = '=';
        memcpy(p, self->values[k].text, self->values[k].len * sizeof(WCHAR));
        p += self->values[k].len;
        *p++ = '\n';
    }
    *result = text;
    return S_OK;
}

/* The index of the key that the text of len characters names, or -1. */
static int Key_Find(const WCHAR *text, size_t len)
{
    for (int k = 0; k < KEYS; k++) {
        size_t i = 0;
        while (i < len && Keys[k][i] && text[i] == (WCHAR)Keys[k][i])
            i++;
        if (i == len && !Keys[k][i])
            return k;
    }
    return -1;
}

static HRESULT Deserialize(WmsLayer *self, BSTR state, int16_t *result)
{
    Value values[KEYS] = {{0}};
    size_t len = Bstr_Len(state), start = 0;
    *result = -1;
    while (start < len) {
        size_t end = start, eq = (size_t)-1;
        for (; end < len && state[end] != '\n'; end++)
            if (eq == (size_t)-1 && state[end] == '=')
                eq = end;
        size_t stop = end > start && state[end - 1] == '\r' ? end - 1 : end;
        if (stop > start) {
            int k = eq < stop ? Key_Find(state + start, eq - start) : -1;
            if (k < 0) {
                *result = 0;
                break;
            }
            free(values[k].text);
            values[k].len = stop - eq - 1;
            values[k].text = malloc((values[k].len + 1) * sizeof(WCHAR));
            if (!values[k].text) {
                Values_Free(values);
                return E_OUTOFMEMORY;
            }
            memcpy(values[k].text, state + eq + 1, values[k].len * sizeof(WCHAR));
        }
        start = end + 1;
    }
    if (*result) {
        Values_Free(self->values);
        memcpy(self->values, values, sizeof(values));
    } else {
        Values_Free(values);
    }
    return S_OK;
}

static void *WmsLayerVtbl[] = {UNKNOWN_AND_DISPATCH, (void *)Close, (void *)Serialize, (void *)Deserialize};

HRESULT CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *iid, void **out)
{
    Object *object;
    (void)outer;
    (void)context;
    if (!memcmp(clsid, &CLSID_Vector, sizeof(GUID))) {
        object = Vector_New();
    } else if (!memcmp(clsid, &CLSID_WmsLayer, sizeof(GUID))) {
        WmsLayer *layer = calloc(1, sizeof(WmsLayer));
        if (layer)
            layer->base = (Object){WmsLayerVtbl, &IID_IWmsLayer, 1};
        object = (Object *)layer;
    } else {
        *out = NULL;
        return REGDB_E_CLASSNOTREG;
    }
    if (!object)
        return E_OUTOFMEMORY;
    HRESULT hr = QueryInterface(object, iid, out);
    Release(object);
    return hr;
}
