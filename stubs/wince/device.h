/* Stand-in for Windows CE (coredll.dll, toolhelp.dll) and the controller's native PACSDK.dll:
 * the simulated device file that PACNET reads too, and the record of device actions. */
#ifndef DEVICE_H
#define DEVICE_H
#include <stdint.h>

/* The value of name in the device file (PACNET_DEVICE, else device.ini beside this library),
 * or "" when it has none. */
const char *device_get(const char *name);
long device_get_long(const char *name);
/* Appends "device: <text>" to the file named by DEVICE_LOG, else to standard error. */
void device_record(const char *format, ...);
/* A UTF-16 string as the CE side passes it, converted to a short ASCII one. */
void device_narrow(const uint16_t *wide, char *out, int size);
#endif
