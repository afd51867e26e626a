/* Stand-in for ntrip.dll, the NTRIP client library, as MainForm calls it (cdecl): SetTheArgs keeps the caster,
   mount point, GGA and serial device, SetAuth(1) asks for HTTP Basic authentication, NTRIP_Run requests the mount
   point, sends the GGA and copies the caster's RTCM stream to the serial device at the baud given until NTRIP_Stop.
   NTRIP_Run returns 0 when stopped, -1 without arguments, 2 when the device or the caster cannot be reached or
   the stream ends, 20 when the caster refuses the request (wrong mount point or credentials). */
#define _GNU_SOURCE
#include <netdb.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include "tty.h"

static char *server, *port, *user, *password, *nmea, *mount, *device;
static int baud, auth;
static volatile int stop;

/* The caller passes Encoding.GetBytes arrays, which end with no NUL; the word before Mono's array data is
   its length (as in brom.c). */
static char *keep(char *old, const char *bytes)
{
	free(old);
	return bytes ? strndup(bytes, ((const unsigned long *)bytes)[-1]) : NULL;
}

void SetTheArgs(const char *server_, const char *port_, const char *user_, const char *password_, const char *nmea_,
		const char *data, int baud_, const char *serdevice)
{
	server = keep(server, server_);
	port = keep(port, port_);
	user = keep(user, user_);
	password = keep(password, password_);
	nmea = keep(nmea, nmea_);
	mount = keep(mount, data);
	device = keep(device, serdevice);
	baud = baud_;
	stop = 0;
}

void SetAuth(int opt)
{
	auth = opt;
}

void NTRIP_Stop(void)
{
	stop = 1;
}

static void base64(const char *in, char *out)
{
	static const char b64[] = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/";
	size_t i, n = strlen(in);
	for (i = 0; i < n; i += 3) {
		unsigned v = (unsigned char)in[i] << 16 | (i + 1 < n ? (unsigned char)in[i + 1] << 8 : 0) | (i + 2 < n ? (unsigned char)in[i + 2] : 0);
		*out++ = b64[v >> 18];
		*out++ = b64[v >> 12 & 63];
		*out++ = i + 1 < n ? b64[v >> 6 & 63] : '=';
		*out++ = i + 2 < n ? b64[v & 63] : '=';
	}
	*out = 0;
}

static int dial(void)
{
	struct addrinfo hints = { 0 }, *list, *a;
	int s = -1;
	hints.ai_socktype = SOCK_STREAM;
	if (getaddrinfo(server, port, &hints, &list) != 0)
		return -1;
	for (a = list; a && s < 0; a = a->ai_next) {
		s = socket(a->ai_family, a->ai_socktype | SOCK_CLOEXEC, a->ai_protocol);
		if (s >= 0 && connect(s, a->ai_addr, a->ai_addrlen) != 0) {
			close(s);
			s = -1;
		}
	}
	freeaddrinfo(list);
	return s;
}

/* Sends all of len bytes; 0 when done. Signals (Mono's garbage collector sends them) only interrupt. */
static int put(int fd, const char *p, size_t len)
{
	ssize_t n;
	while (len)
		if ((n = write(fd, p, len)) > 0) {
			p += n;
			len -= n;
		} else if (n == 0 || errno != EINTR)
			return -1;
	return 0;
}

/* Waits up to 200 ms for data: bytes received, 0 when nothing came, -1 when the connection ended or failed. */
static long take(int s, char *buf, size_t len)
{
	struct pollfd p = { s, POLLIN, 0 };
	long n = poll(&p, 1, 200);
	if (n > 0 && (n = recv(s, buf, len, 0)) == 0)
		return -1;	/* closed */
	return n >= 0 ? n : errno == EINTR ? 0 : -1;
}

int NTRIP_Run(void)
{
	char req[2048], cred[512], buf[4096], *eol = NULL;
	int ser, s, rc = 0;
	long n, got = 0;
	if (!server || !port || !mount || !device)
		return -1;
	if ((ser = tty_open(device, baud)) < 0)
		return 2;
	if ((s = dial()) < 0) {
		close(ser);
		return 2;
	}
	n = snprintf(req, sizeof req, "GET /%s HTTP/1.0\r\nUser-Agent: NTRIP QuaroRo\r\nAccept: */*\r\n", mount);
	if (auth && user && password && strlen(user) + strlen(password) < 380) {
		snprintf(buf, sizeof buf, "%s:%s", user, password);
		base64(buf, cred);
		n += snprintf(req + n, sizeof req - n, "Authorization: Basic %s\r\n", cred);
	}
	n += snprintf(req + n, sizeof req - n, "\r\n");
	rc = put(s, req, n) ? 2 : 0;
	/* The answer's status line: "ICY 200 OK" starts the stream, and what follows it is RTCM data. */
	while (!rc && !stop && !(eol = memmem(buf, got, "\r\n", 2))) {
		n = got < (long)sizeof buf ? take(s, buf + got, sizeof buf - got) : -1;
		if (n < 0)
			rc = got ? 20 : 2;	/* closed with no answer, or before a whole status line */
		got += n > 0 ? n : 0;
	}
	if (!rc && !stop && strncmp(buf, "ICY 200 OK\r\n", 12) != 0)
		rc = 20;
	if (!rc && !stop && (put(s, nmea, nmea ? strlen(nmea) : 0) || put(ser, eol + 2, buf + got - (eol + 2))))
		rc = 2;
	while (!rc && !stop)
		if ((n = take(s, buf, sizeof buf)) < 0 || put(ser, buf, n))
			rc = 2;	/* the stream ended */
	close(s);
	close(ser);
	return stop ? 0 : rc;
}
