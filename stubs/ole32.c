/*
 * Stand-in for Windows' COM runtime (ole32.dll), built into libole32.so so that the interop
 * assembly runs under Mono: CoCreateInstance hands the CLSID to the factory that the stand-in
 * board registers, and a plain native connection point holds the sinks advised to it, for the
 * stand-in board to raise its events on. It is not the COM runtime: no registry, apartments,
 * marshalling or class objects.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef int32_t HRESULT;
typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;

#define S_OK ((HRESULT)0)
#define E_NOTIMPL ((HRESULT)0x80004001)
#define E_NOINTERFACE ((HRESULT)0x80004002)
#define E_POINTER ((HRESULT)0x80004003)
#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)
#define CONNECT_E_NOCONNECTION ((HRESULT)0x80040200)
#define CONNECT_E_ADVISELIMIT ((HRESULT)0x80040201)
#define MAX_SINKS 64

static const GUID IID_IUnknown = {0x00000000, 0x0000, 0x0000, {0xC0, 0, 0, 0, 0, 0, 0, 0x46}};
static const GUID IID_IConnectionPoint = {0xB196B286, 0xBAB4, 0x101A, {0xB6, 0x9C, 0x00, 0xAA, 0x00, 0x34, 0x1D, 0x07}};

typedef struct IUnknown IUnknown;
typedef struct {
    HRESULT (*QueryInterface)(IUnknown *self, const GUID *iid, void **out);
    uint32_t (*AddRef)(IUnknown *self);
    uint32_t (*Release)(IUnknown *self);
} IUnknownVtbl;
struct IUnknown { const IUnknownVtbl *vtbl; };

typedef HRESULT (*Factory)(const GUID *clsid, IUnknown **unknown);
static Factory factory;

/* The stand-in board's install: on Windows its driver install registers its classes. */
void StandInRegisterFactory(Factory create)
{
    factory = create;
}

HRESULT CoCreateInstance(const GUID *clsid, IUnknown *outer, uint32_t context, const GUID *iid, void **out)
{
    IUnknown *unknown = NULL;
    HRESULT hr;
    (void)outer;
    (void)context;
    if (out == NULL)
        return E_POINTER;
    *out = NULL;
    if (factory == NULL)
        return REGDB_E_CLASSNOTREG;
    hr = factory(clsid, &unknown);
    if (hr < 0)
        return hr;
    hr = unknown->vtbl->QueryInterface(unknown, iid, out);
    unknown->vtbl->Release(unknown);
    return hr;
}

typedef struct ConnectionPoint ConnectionPoint;
typedef struct {
    HRESULT (*QueryInterface)(ConnectionPoint *self, const GUID *iid, void **out);
    uint32_t (*AddRef)(ConnectionPoint *self);
    uint32_t (*Release)(ConnectionPoint *self);
    HRESULT (*GetConnectionInterface)(ConnectionPoint *self, GUID *iid);
    HRESULT (*GetConnectionPointContainer)(ConnectionPoint *self, void **container);
    HRESULT (*Advise)(ConnectionPoint *self, IUnknown *sink, uint32_t *cookie);
    HRESULT (*Unadvise)(ConnectionPoint *self, uint32_t cookie);
    HRESULT (*EnumConnections)(ConnectionPoint *self, void **connections);
} ConnectionPointVtbl;

struct ConnectionPoint {
    const ConnectionPointVtbl *vtbl;
    uint32_t refs;
    GUID iid;
    uint32_t next_cookie;
    uint32_t cookies[MAX_SINKS];
    IUnknown *sinks[MAX_SINKS];
};

static HRESULT cp_query_interface(ConnectionPoint *self, const GUID *iid, void **out)
{
    if (out == NULL)
        return E_POINTER;
    if (memcmp(iid, &IID_IUnknown, sizeof(GUID)) && memcmp(iid, &IID_IConnectionPoint, sizeof(GUID))) {
        *out = NULL;
        return E_NOINTERFACE;
    }
    self->refs++;
    *out = self;
    return S_OK;
}

static uint32_t cp_add_ref(ConnectionPoint *self)
{
    return ++self->refs;
}

static uint32_t cp_release(ConnectionPoint *self)
{
    uint32_t refs = --self->refs;
    int i;
    if (refs == 0) {
        for (i = 0; i < MAX_SINKS; i++)
            if (self->sinks[i] != NULL)
                self->sinks[i]->vtbl->Release(self->sinks[i]);
        free(self);
    }
    return refs;
}

static HRESULT cp_get_connection_interface(ConnectionPoint *self, GUID *iid)
{
    if (iid == NULL)
        return E_POINTER;
    *iid = self->iid;
    return S_OK;
}

static HRESULT cp_not_implemented(ConnectionPoint *self, void **out)
{
    (void)self;
    if (out != NULL)
        *out = NULL;
    return E_NOTIMPL;
}

static HRESULT cp_advise(ConnectionPoint *self, IUnknown *sink, uint32_t *cookie)
{
    int i;
    if (sink == NULL || cookie == NULL)
        return E_POINTER;
    for (i = 0; i < MAX_SINKS; i++) {
        if (self->sinks[i] == NULL) {
            sink->vtbl->AddRef(sink);
            self->sinks[i] = sink;
            self->cookies[i] = ++self->next_cookie;
            *cookie = self->cookies[i];
            return S_OK;
        }
    }
    return CONNECT_E_ADVISELIMIT;
}

static HRESULT cp_unadvise(ConnectionPoint *self, uint32_t cookie)
{
    int i;
    for (i = 0; i < MAX_SINKS; i++) {
        if (self->sinks[i] != NULL && self->cookies[i] == cookie) {
            IUnknown *sink = self->sinks[i];
            self->sinks[i] = NULL;
            sink->vtbl->Release(sink);
            return S_OK;
        }
    }
    return CONNECT_E_NOCONNECTION;
}

static const ConnectionPointVtbl cp_vtbl = {
    cp_query_interface, cp_add_ref, cp_release, cp_get_connection_interface,
    cp_not_implemented, cp_advise, cp_unadvise, cp_not_implemented,
};

/* A new connection point for the source interface iid, held once by the caller. */
ConnectionPoint *StandInNewConnectionPoint(const GUID *iid)
{
    ConnectionPoint *cp = calloc(1, sizeof(ConnectionPoint));
    if (cp == NULL)
        return NULL;
    cp->vtbl = &cp_vtbl;
    cp->refs = 1;
    cp->iid = *iid;
    return cp;
}

/* Copies up to max of the sinks that cp holds (not AddRef'd); returns how many. */
int StandInSinks(ConnectionPoint *cp, IUnknown **sinks, int max)
{
    int i, count = 0;
    for (i = 0; i < MAX_SINKS && count < max; i++)
        if (cp->sinks[i] != NULL)
            sinks[count++] = cp->sinks[i];
    return count;
}
