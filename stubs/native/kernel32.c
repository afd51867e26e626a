/* Stand-in for kernel32.dll (Windows): the port I/O CPort does on the handle brom.dll's OpenCOMPort gave
   (a file descriptor here): ReadFile, WriteFile, PurgeComm, and GetLastError for the Win32 class. */
#include "tty.h"

/* Like a port with read timeouts: waits briefly, succeeds with *read = 0 when nothing arrived. */
int ReadFile(int h, void *buf, int len, int *read, void *overlapped)
{
	long n = tty_read(h, buf, len);
	*read = n > 0 ? n : 0;
	return n >= 0;
}

int WriteFile(int h, const void *buf, int len, int *written, void *overlapped)
{
	long n = write(h, buf, len);
	*written = n > 0 ? n : 0;
	return n >= 0;
}

/* PURGE_TXABORT 1 and PURGE_TXCLEAR 4 drop pending output, PURGE_RXABORT 2 and PURGE_RXCLEAR 8 pending input. */
int PurgeComm(int h, unsigned flags)
{
	int tx = flags & 5, rx = flags & 10;
	if (!tx && !rx)
		return 1;
	return tcflush(h, tx && rx ? TCIOFLUSH : tx ? TCOFLUSH : TCIFLUSH) == 0;
}

unsigned GetLastError(void)
{
	return errno;
}
