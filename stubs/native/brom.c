/* Stand-in for brom.dll, the vendor's serial port and flash library, as CPort calls it (cdecl):
   SetParameters keeps the port name and rates, OpenCOMPort opens the device named after the "COM" prefix
   ("COM/dev/ttyUSB9" opens /dev/ttyUSB9) raw 8N1 at the NMEA rate and returns its descriptor (-1 when it
   cannot, as for "USB1"), CloseCOMPortOnly closes it. */
#include <stdlib.h>
#include <string.h>
#include "tty.h"

static char *comport, *da, *rom;
static unsigned dl_baud, nmea_baud;
static int fd = -1;

/* The caller passes Encoding.GetBytes arrays, which end with no NUL. Mono hands over the pinned array
   data, and the word just before it is the array's length. */
static char *keep(const char *bytes)
{
	return bytes ? strndup(bytes, ((const unsigned long *)bytes)[-1]) : NULL;
}

void SetParameters(const char *port, const char *da_file, const char *rom_file, unsigned dl, unsigned nmea)
{
	free(comport);
	free(da);
	free(rom);
	comport = keep(port);
	da = keep(da_file);
	rom = keep(rom_file);
	dl_baud = dl;
	nmea_baud = nmea;
}

int OpenCOMPort(void)
{
	if (!comport || strncmp(comport, "COM", 3) != 0)
		return -1;
	fd = tty_open(comport + 3, nmea_baud);
	return fd;
}

int CloseCOMPortOnly(void)
{
	int r = fd < 0 ? -1 : close(fd);
	fd = -1;
	return r;
}
