/* Stand-in for brom.dll, the vendor's serial port and flash library, as CPort calls it (cdecl):
   SetParameters keeps the port name and rates, OpenCOMPort opens the device named after the "COM" prefix
   ("COM/dev/ttyUSB9" opens /dev/ttyUSB9) raw 8N1 at the NMEA rate and returns its descriptor (-1 when it
   cannot, as for "USB1"), CloseCOMPortOnly closes it.
   And as DownloadROMForm_MTK calls it: DoWork keeps the progress callback, StartFlash sends the download agent
   (DA) and the ROM to the receiver's boot ROM and returns 0 or the code of the failed step (the form's
   GetResultMsg), CloseCOMPort closes the port of a flash under way.
   The transfer, our own: the host sends E5 B5 and the boot ROM answers B5 E5. Then frames
   cmd, length (2 bytes, big-endian), payload, sum (low byte of the sum of all bytes before it), each answered
   06 (ACK) or 15 (NAK): 'S' target ('D' or 'R') and size (4 bytes, big-endian), 'W' up to 1024 bytes of the
   file, 'J' run it. After the DA's 'J' the DA announces itself with the byte DA; after the ROM's 'J' (payload: the NMEA
   baud rate, 4 bytes) the receiver restarts with the new ROM. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "tty.h"

static char *comport, *da, *rom;
static unsigned dl_baud, nmea_baud;
static int fd = -1, flash_fd = -1;
static void (*progress)(int);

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

void DoWork(void (*callback)(int))
{
	progress = callback;
}

void CloseCOMPort(void)
{
	int f = flash_fd;
	flash_fd = -1;
	if (f >= 0)
		close(f);
}

/* The whole file in a malloc'd buffer (its size in *len), or NULL when it cannot be read. */
static unsigned char *load(const char *path, long *len)
{
	FILE *f = fopen(path, "rb");
	unsigned char *data = NULL;
	if (f && fseek(f, 0, SEEK_END) == 0 && (*len = ftell(f)) >= 0 && fseek(f, 0, SEEK_SET) == 0
	    && (data = malloc(*len + 1)) && fread(data, 1, *len, f) != (size_t)*len) {
		free(data);
		data = NULL;
	}
	if (f)
		fclose(f);
	return data;
}

/* The next 06, 15 or byte above 7F (NMEA text still arriving is skipped), or -1 after 2 s of silence. */
static int reply(void)
{
	unsigned char c;
	int i;
	for (i = 0; i < 40; i++)
		while (tty_read(flash_fd, &c, 1) == 1)
			if (c >= 0x80 || c == 0x06 || c == 0x15)
				return c;
	return -1;
}

static int frame(char cmd, const unsigned char *data, unsigned n)
{
	unsigned char buf[1028];
	unsigned i, sum = 0;
	buf[0] = cmd;
	buf[1] = n >> 8;
	buf[2] = n;
	memcpy(buf + 3, data, n);
	for (i = 0; i < n + 3; i++)
		sum += buf[i];
	buf[n + 3] = sum;
	return write(flash_fd, buf, n + 4) == (long)n + 4 && reply() == 0x06;
}

/* Sends one file as target 'D' or 'R' in 1024-byte blocks, reporting 0-100; 1 when every block was taken. */
static int send_file(char target, const unsigned char *data, long len)
{
	unsigned char start[5] = { target, len >> 24, len >> 16, len >> 8, len };
	long sent = 0, n;
	if (!frame('S', start, 5))
		return 0;
	if (progress)
		progress(0);
	for (; sent < len; sent += n) {
		n = len - sent < 1024 ? len - sent : 1024;
		if (!frame('W', data + sent, n))
			return 0;
		if (progress)
			progress((int)((sent + n) * 100 / len));
	}
	if (!len && progress)
		progress(100);
	return 1;
}

static int flash(void)
{
	static const unsigned char sync[2] = { 0xe5, 0xb5 };
	unsigned char baud[4] = { nmea_baud >> 24, nmea_baud >> 16, nmea_baud >> 8, nmea_baud };
	unsigned char *da_data, *rom_data;
	long da_len, rom_len;
	int c = -1, r;
	if (!comport || !da || !rom)
		return 1;
	flash_fd = tty_open(strncmp(comport, "COM", 3) == 0 ? comport + 3 : comport, dl_baud);
	if (flash_fd < 0)
		return 2;
	tcflush(flash_fd, TCIFLUSH);
	if (!(da_data = load(da, &da_len)))
		return 17;
	if (!(rom_data = load(rom, &rom_len))) {
		free(da_data);
		return 18;
	}
	if (write(flash_fd, sync, 2) != 2 || (c = reply()) != 0xb5)
		r = c < 0 ? 15 : 7;
	else if (reply() != 0xe5)
		r = 7;
	else if (!send_file('D', da_data, da_len))
		r = 14;
	else if (!frame('J', baud, 0))
		r = 16;
	else if ((c = reply()) != 0xda)
		r = c < 0 ? 6 : 7;
	else
		r = send_file('R', rom_data, rom_len) && frame('J', baud, 4) ? 0 : 11;
	free(da_data);
	free(rom_data);
	return r;
}

int StartFlash(void)
{
	int r = flash();
	CloseCOMPort();
	return r;
}
