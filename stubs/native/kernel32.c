/* Stand-in for kernel32.dll (Windows): the port I/O CPort does on the handle brom.dll's OpenCOMPort gave
   (a file descriptor here): ReadFile, WriteFile, PurgeComm, and GetLastError for the Win32 class; and
   SPort's own port: CreateFile, SetCommState, SetCommTimeouts, CloseHandle. */
#include <string.h>
#include "tty.h"

/* Opens a port named "\\.\<device>" (or a plain path); the handle is the descriptor, -1 on failure. */
int CreateFile(const char *name, unsigned access, int share, void *security, int disposition, int flags, void *template)
{
	if (strncmp(name, "\\\\.\\", 4) == 0)
		name += 4;
	return tty_open(name, 0);
}

/* DCB: DCBlength, BaudRate, flags, wReserved, XonLim, XoffLim, ByteSize, Parity, StopBits, ... */
struct dcb { unsigned length, baud, flags; unsigned short reserved, xon_lim, xoff_lim; unsigned char byte_size, parity, stop_bits; };

int SetCommState(int h, const struct dcb *dcb)
{
	struct termios t;
	if (tcgetattr(h, &t) != 0)
		return 0;
	t.c_cflag &= ~(CSIZE | PARENB | PARODD | CSTOPB);
	t.c_cflag |= dcb->byte_size == 7 ? CS7 : CS8;
	if (dcb->parity)
		t.c_cflag |= PARENB | (dcb->parity == 1 ? PARODD : 0);
	if (dcb->stop_bits == 2)
		t.c_cflag |= CSTOPB;
	cfsetspeed(&t, dcb->baud);
	return tcsetattr(h, TCSANOW, &t) == 0;
}

/* ReadFile already returns what arrived within a short wait, which is what these timeouts ask for. */
int SetCommTimeouts(int h, const void *timeouts)
{
	return fcntl(h, F_GETFD) != -1;
}

int CloseHandle(int h)
{
	return close(h) == 0;
}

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

/* PURGE_RXABORT 2 and PURGE_RXCLEAR 8 drop pending input. PURGE_TXABORT 1 and PURGE_TXCLEAR 4 find no pending
   output: the program's WriteFile is synchronous, its bytes are on the line when it returns (on a pty a TCOFLUSH
   would take them back from the other end's unread input). */
int PurgeComm(int h, unsigned flags)
{
	return !(flags & 10) || tcflush(h, TCIFLUSH) == 0;
}

unsigned GetLastError(void)
{
	return errno;
}
