/*
 * Stand-in for the Windows wininet.dll call that modPub makes: connected when an interface
 * other than loopback is up on this machine. Built by gcc as libwininet.so beside the program.
 */
#include <ifaddrs.h>
#include <net/if.h>
#include <stddef.h>

int InternetGetConnectedState(int *flags, int reserved)
{
    struct ifaddrs *list, *ifa;
    int up = 0;
    if (getifaddrs(&list) == 0) {
        for (ifa = list; ifa != NULL; ifa = ifa->ifa_next)
            if ((ifa->ifa_flags & IFF_UP) && !(ifa->ifa_flags & IFF_LOOPBACK))
                up = 1;
        freeifaddrs(list);
    }
    *flags = up ? 0x02 : 0;
    return up;
}
