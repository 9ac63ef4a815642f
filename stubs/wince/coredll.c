/* Stand-in for Windows CE's coredll.dll: the calls XPAC_Utility makes. Processes are this
 * machine's; the NDIS adapter, device drivers and memory division are the simulated device's,
 * recorded as "device: ..." lines or kept here (see device.h). */
#include <signal.h>
#include <stdint.h>
#include <string.h>
#include "device.h"

#define NDIS_HANDLE 0x4E44
#define IOCTL_NDIS_REBIND_ADAPTER 0x17002E

void *OpenProcess(int flags, int inherit, int pid)
{
    return (void *)(intptr_t)pid;
}

int TerminateProcess(void *process, uint32_t code)
{
    return kill((int)(intptr_t)process, SIGKILL) == 0;
}

int CloseHandle(intptr_t handle)
{
    return 1;
}

int CreateFile(const uint16_t *name, int access, int share, int security, int creation, int flags, int template)
{
    char text[64];
    device_narrow(name, text, sizeof text);
    return strcmp(text, "NDS0:") == 0 ? NDIS_HANDLE : -1;
}

int DeviceIoControl(int device, int code, const uint16_t *in, int in_size, void *out, int out_size, int returned, int overlapped)
{
    char adapter[128];
    if (device != NDIS_HANDLE || code != IOCTL_NDIS_REBIND_ADAPTER)
        return 0;
    device_narrow(in, adapter, sizeof adapter);
    device_record("rebind %s", adapter);
    return 1;
}
