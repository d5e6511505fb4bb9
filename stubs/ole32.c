/*
 * Stand-in for Windows' COM activation (ole32.dll), built to libole32.so so that Mono finds it.
 * There is no COM on this machine and no runtime licence for the video editing control, so this
 * file holds CoCreateInstance alone and creates nothing: the control's class is refused as COM
 * refuses a licensed class without a licence, and any other class is not registered.
 */
#include <stdint.h>
#include <string.h>

typedef struct {
    uint32_t Data1;
    uint16_t Data2;
    uint16_t Data3;
    uint8_t Data4[8];
} GUID;

#define CLASS_E_NOTLICENSED ((int32_t)0x80040112)
#define REGDB_E_CLASSNOTREG ((int32_t)0x80040154)

/* 57D9AF4C-23BA-47EC-A40B-2DA79641B285, the Guid on VideoEditClass */
static const GUID CLSID_VideoEdit = {
    0x57D9AF4C, 0x23BA, 0x47EC, { 0xA4, 0x0B, 0x2D, 0xA7, 0x96, 0x41, 0xB2, 0x85 }
};

int32_t CoCreateInstance(const GUID *rclsid, void *pUnkOuter, uint32_t dwClsContext,
                         const GUID *riid, void **ppv)
{
    (void)pUnkOuter;
    (void)dwClsContext;
    (void)riid;
    if (ppv)
        *ppv = 0;
    if (rclsid && memcmp(rclsid, &CLSID_VideoEdit, sizeof(GUID)) == 0)
        return CLASS_E_NOTLICENSED;
    return REGDB_E_CLASSNOTREG;
}
