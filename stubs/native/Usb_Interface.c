/* Stand-in for Usb_Interface.dll, the vendor's USB GNSS driver interface, as CUSB calls it.
   A USB GNSS device is an entry of /tmp/quaroro-usb/ (the receiver stand-in puts there a symlink to the pty it
   serves); handles are file descriptors. */
#include <dirent.h>
#include <stdio.h>
#include <stdlib.h>
#include "tty.h"

#define USB_DIR "/tmp/quaroro-usb/"
#define SLOT 128	/* CUSB reads the paths back from 128-byte slots */
#define SLOTS 12	/* and has room for 12 of them */
#define FD(h) ((h) && (h) != ~0u ? (int)(h) : -1)

static int visible(const struct dirent *e)
{
	return e->d_name[0] != '.';
}

/* Fills the slots with the paths of the devices there now (links whose target is gone don't count). */
int gGetDevicePath(char *paths, int *num)
{
	struct dirent **entries;
	int n = scandir(USB_DIR, &entries, visible, alphasort), i;
	*num = 0;
	for (i = 0; i < n; i++) {
		char *slot = paths + SLOT * *num;
		if (*num < SLOTS && snprintf(slot, SLOT, USB_DIR "%s", entries[i]->d_name) < SLOT
		    && access(slot, R_OK | W_OK) == 0)
			++*num;
		free(entries[i]);
	}
	if (n >= 0)
		free(entries);
	return *num > 0;
}

unsigned gConnectToDriver(const char *name)
{
	return (unsigned)tty_open(name, 0);	/* -1 becomes ~0, INVALID_HANDLE_VALUE */
}

void gDisConToDriver(unsigned h)
{
	if (FD(h) >= 0)
		close(FD(h));
}

int ReadFromDriver(unsigned h, void *buf, unsigned *read, int len)
{
	long n = tty_read(FD(h), buf, len);
	*read = n > 0 ? n : 0;
	return n >= 0;
}

int WriteToDriver(unsigned h, const void *buf, int len)
{
	return write(FD(h), buf, len) == len;
}

int gCheckDevice(const char *path)
{
	return access(path, F_OK) == 0;
}
