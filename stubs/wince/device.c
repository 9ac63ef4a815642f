/* Stand-in for the device under Windows CE: reads the simulated device file; see device.h. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "device.h"

static char lines[256][256];
static int count;
static char loaded[4096];

/* Reads the device file again when PACNET_DEVICE names another one. */
static void load(void)
{
    char path[4096];
    const char *env = getenv("PACNET_DEVICE");
    FILE *file;
    if (env && *env) {
        snprintf(path, sizeof path, "%s", env);
    } else {
        Dl_info info;
        dladdr((void *)load, &info);
        snprintf(path, sizeof path, "%s", info.dli_fname);
        char *slash = strrchr(path, '/');
        strcpy(slash ? slash + 1 : path, "device.ini");
    }
    if (strcmp(path, loaded) == 0)
        return;
    strcpy(loaded, path);
    count = 0;
    file = fopen(path, "r");
    if (!file)
        return;
    while (count < 256 && fgets(lines[count], sizeof lines[count], file)) {
        lines[count][strcspn(lines[count], "\r\n")] = 0;
        if (lines[count][0] != '#' && strchr(lines[count], '='))
            count++;
    }
    fclose(file);
}

const char *device_get(const char *name)
{
    size_t n = strlen(name);
    load();
    for (int i = 0; i < count; i++)
        if (strncmp(lines[i], name, n) == 0 && lines[i][n] == '=')
            return lines[i] + n + 1;
    return "";
}

long device_get_long(const char *name)
{
    return strtol(device_get(name), NULL, 0);
}

void device_record(const char *format, ...)
{
    const char *log = getenv("DEVICE_LOG");
    FILE *out = (log && *log) ? fopen(log, "a") : stderr;
    va_list args;
    if (!out)
        return;
    fputs("device: ", out);
    va_start(args, format);
    vfprintf(out, format, args);
    va_end(args);
    fputc('\n', out);
    if (out != stderr)
        fclose(out);
}

void device_narrow(const uint16_t *wide, char *out, int size)
{
    int i = 0;
    for (; wide && wide[i] && i < size - 1; i++)
        out[i] = (char)wide[i];
    out[i] = 0;
}
