/* Stand-in for the controller's native PACSDK.dll: the OS and Eboot build dates from the
 * simulated device file, written into the caller's UTF-16 buffer of 64 characters. */
#include <stdint.h>
#include "device.h"

static void fill(const char *name, uint16_t *buffer)
{
    const char *text = device_get(name);
    int i = 0;
    for (; text[i] && i < 63; i++)
        buffer[i] = (uint16_t)text[i];
    buffer[i] = 0;
}

void _GetEbootBuild_DATE_TIME(const uint16_t *unused, uint16_t *date)
{
    fill("eboot.build", date);
}

void _GetOSBuild_DATE_TIME(const uint16_t *unused, uint16_t *date)
{
    fill("os.build", date);
}
