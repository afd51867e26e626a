/* Stand-in for wininet.dll (Windows): InternetGetConnectedState, as MainForm and MapForm call it.
   Connected means a network interface other than loopback is up and running. */
#include <ifaddrs.h>
#include <net/if.h>

#define INTERNET_CONNECTION_LAN 0x02

int InternetGetConnectedState(unsigned *flags, unsigned reserved)
{
	struct ifaddrs *list, *i;
	int up = 0;
	if (getifaddrs(&list) == 0) {
		for (i = list; i; i = i->ifa_next)
			if ((i->ifa_flags & (IFF_UP | IFF_RUNNING)) == (IFF_UP | IFF_RUNNING) && !(i->ifa_flags & IFF_LOOPBACK))
				up = 1;
		freeifaddrs(list);
	}
	*flags = up ? INTERNET_CONNECTION_LAN : 0;
	return up;
}
