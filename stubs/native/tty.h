/* Shared by the native stand-ins (brom.dll, kernel32, Usb_Interface.dll): opening a device file raw and
   reading it the way a Windows port with read timeouts answers: wait briefly, then hand over what arrived. */
#include <errno.h>
#include <fcntl.h>
#include <poll.h>
#include <termios.h>
#include <unistd.h>

/* Opens path read/write; a terminal is set raw 8N1 (at baud unless 0). Returns the descriptor or -1. */
static inline int tty_open(const char *path, unsigned baud)
{
	struct termios t;
	int fd = open(path, O_RDWR | O_NOCTTY | O_NONBLOCK | O_CLOEXEC);
	if (fd < 0)
		return -1;
	if (tcgetattr(fd, &t) == 0) {
		cfmakeraw(&t);
		t.c_cflag &= ~(CSTOPB | CRTSCTS);
		t.c_cflag |= CLOCAL | CREAD;
		if (baud)
			cfsetspeed(&t, baud);	/* glibc takes the plain number */
		tcsetattr(fd, TCSANOW, &t);
	}
	fcntl(fd, F_SETFL, 0);
	return fd;
}

/* Waits up to 50 ms for input and reads what is there: bytes read, 0 when nothing came, -1 on error. */
static inline long tty_read(int fd, void *buf, unsigned long len)
{
	struct pollfd p = { fd, POLLIN, 0 };
	int r;
	if (fd < 0) {
		errno = EBADF;
		return -1;
	}
	do
		r = poll(&p, 1, 50);
	while (r < 0 && errno == EINTR);	/* a signal (Mono's garbage collector sends them) is no read error */
	return r > 0 ? read(fd, buf, len) : r;
}
