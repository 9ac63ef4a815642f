/* Stand-in for the device's tool programs (time server, backlight, work schedule and file
 * server settings), installed beside XPAC_Utility under each tool's file name. It records
 * "device: started <its name> <args>" (DEVICE_LOG, else standard error) and ends, after
 * DEVICE_TOOL_HOLD_MS milliseconds when that is set, as a tool whose window stays open. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

int main(int argc, char **argv)
{
    const char *log = getenv("DEVICE_LOG"), *hold = getenv("DEVICE_TOOL_HOLD_MS");
    const char *name = strrchr(argv[0], '/') ? strrchr(argv[0], '/') + 1 : argv[0];
    FILE *out = (log && *log) ? fopen(log, "a") : stderr;
    if (out) {
        fprintf(out, "device: started %s", name);
        for (int i = 1; i < argc; i++)
            fprintf(out, " %s", argv[i]);
        fputc('\n', out);
        fclose(out);
    }
    if (hold)
        usleep(atoi(hold) * 1000);
    return 0;
}
