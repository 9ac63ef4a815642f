/* Stand-in for Windows CE's toolhelp.dll: a process snapshot of this machine from /proc, each
 * entry in the 564-byte PROCESSENTRY32 layout that Process1 reads (process id at offset 8, the
 * UTF-16 name at 36). The name is the file name of the .exe a mono process runs, else of the
 * command. */
#include <dirent.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct { int count, next; int pids[4096]; } snapshot;

/* Handles are small numbers, as on CE, where callers keep them in 32 bits. */
static snapshot *open_snapshots[64];

static snapshot *of(intptr_t handle)
{
    return handle > 0 && handle <= 64 ? open_snapshots[handle - 1] : NULL;
}

intptr_t CreateToolhelp32Snapshot(uint32_t flags, uint32_t process)
{
    intptr_t handle = 1;
    while (handle <= 64 && open_snapshots[handle - 1])
        handle++;
    if (handle > 64)
        return -1;
    snapshot *snap = open_snapshots[handle - 1] = calloc(1, sizeof *snap);
    struct dirent **names;
    int n = scandir("/proc", &names, NULL, NULL);
    for (int i = 0; i < n; i++) {
        int pid = atoi(names[i]->d_name);
        if (pid > 0 && snap->count < 4096)
            snap->pids[snap->count++] = pid;
        free(names[i]);
    }
    free(names);
    for (int i = 1; i < snap->count; i++)     /* in order of process id, oldest first */
        for (int j = i; j > 0 && snap->pids[j - 1] > snap->pids[j]; j--) {
            int t = snap->pids[j]; snap->pids[j] = snap->pids[j - 1]; snap->pids[j - 1] = t;
        }
    return handle;
}

int CloseToolhelp32Snapshot(intptr_t handle)
{
    snapshot *snap = of(handle);
    if (snap) {
        free(snap);
        open_snapshots[handle - 1] = NULL;
    }
    return 1;
}

static const char *base(const char *path)
{
    const char *slash = strrchr(path, '/');
    return slash ? slash + 1 : path;
}

/* Fills entry with the next process that can still be read; 1 on success, 0 at the end. */
static int fill(snapshot *snap, uint8_t *entry)
{
    while (snap->next < snap->count) {
        int pid = snap->pids[snap->next++];
        char path[64], cmd[4096];
        const char *name;
        snprintf(path, sizeof path, "/proc/%d/cmdline", pid);
        FILE *file = fopen(path, "r");
        if (!file)
            continue;
        size_t len = fread(cmd, 1, sizeof cmd - 1, file);
        fclose(file);
        if (len == 0)
            continue;
        cmd[len] = 0;
        name = base(cmd);
        if (strncmp(name, "mono", 4) == 0)
            for (size_t at = strlen(cmd) + 1; at < len; at += strlen(cmd + at) + 1) {
                size_t arg = strlen(cmd + at);
                if (arg > 4 && strcmp(cmd + at + arg - 4, ".exe") == 0) {
                    name = base(cmd + at);
                    break;
                }
            }
        memset(entry + 4, 0, 560);
        memcpy(entry + 8, &pid, 4);
        for (int i = 0; name[i] && i < 259; i++)
            entry[36 + 2 * i] = (uint8_t)name[i];
        return 1;
    }
    return 0;
}

int Process32First(intptr_t handle, uint8_t *entry)
{
    if (!of(handle))
        return 0;
    of(handle)->next = 0;
    return fill(of(handle), entry);
}

int Process32Next(intptr_t handle, uint8_t *entry)
{
    return of(handle) ? fill(of(handle), entry) : 0;
}
