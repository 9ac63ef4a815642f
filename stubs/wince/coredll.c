/* Stand-in for Windows CE's coredll.dll: the calls XPAC_Utility makes. Processes are this
 * machine's; the NDIS adapter, device drivers and memory (figures in K in the device file) are
 * the simulated device's, recorded as "device: ..." lines (see device.h); the memory division is
 * kept in the registry folder. */
#include <signal.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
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

void *ActivateDeviceEx(const uint16_t *key, void *entries, int count, void *param)
{
    char text[256];
    device_narrow(key, text, sizeof text);
    device_record("activate %s", text);
    return (void *)1;
}

#define PAGE_SIZE 4096

/* The file that keeps the storage part of RAM in K as last set, in the registry folder
 * (MONO_REGISTRY_PATH, else Mono's machine store), which stands for the device's persistent
 * state: the next start of the program on that folder reads it. */
static void division_file(char *path, size_t size)
{
    const char *folder = getenv("MONO_REGISTRY_PATH");
    snprintf(path, size, "%s/memory-division", folder && *folder ? folder : "/etc/mono/registry");
}

/* The storage part of RAM in K: as last set, else the device file's. */
static long storage(void)
{
    char path[4096];
    long k = device_get_long("memory.storage");
    FILE *file;
    division_file(path, sizeof path);
    file = fopen(path, "r");
    if (file) {
        fscanf(file, "%ld", &k);
        fclose(file);
    }
    return k;
}

int GetSystemMemoryDivision(uint32_t *store_pages, uint32_t *ram_pages, uint32_t *page_size)
{
    *page_size = PAGE_SIZE;
    *store_pages = storage() * 1024 / PAGE_SIZE;
    *ram_pages = (device_get_long("memory.total") - storage()) * 1024 / PAGE_SIZE;
    return 1;
}

uint32_t SetSystemMemoryDivision(uint32_t store_pages)
{
    char path[4096];
    long storage_k = (long)store_pages * PAGE_SIZE / 1024;
    FILE *file;
    division_file(path, sizeof path);
    file = fopen(path, "w");
    if (file) {
        fprintf(file, "%ld\n", storage_k);
        fclose(file);
    }
    device_record("memory division %ldK storage", storage_k);
    return 0;   /* SYSMEM_CHANGED */
}

typedef struct {
    uint32_t dwLength, dwMemoryLoad, dwTotalPhys, dwAvailPhys;
    uint32_t dwTotalPageFile, dwAvailPageFile, dwTotalVirtual, dwAvailVirtual;
} MEMORYSTATUS;

void GlobalMemoryStatus(MEMORYSTATUS *status)
{
    long program_k = device_get_long("memory.total") - storage();
    memset(&status->dwMemoryLoad, 0, sizeof *status - sizeof status->dwLength);
    status->dwTotalPhys = program_k * 1024;
    status->dwAvailPhys = (program_k - device_get_long("memory.program.used")) * 1024;
}

typedef struct { uint32_t dwStoreSize, dwFreeSize; } STORE_INFORMATION;

int GetStoreInformation(STORE_INFORMATION *store)
{
    store->dwStoreSize = storage() * 1024;
    store->dwFreeSize = (storage() - device_get_long("memory.storage.used")) * 1024;
    return 1;
}
