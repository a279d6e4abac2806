/* Stand-in for "AdScan.dll", the MSX-E discovery library (built as libAdScan.so beside AdScan_NET.dll).
 * It lists this machine's IPv4 interfaces and finds MSX-E systems by sending the UDP probe "MSXE?" to
 * port 30303 of each address in the setting ADSCAN_TARGETS (comma separated; default 127.0.0.2 to
 * 127.0.0.6). Only loopback addresses (127.0.0.0/8) are probed. Each answer "type;firmware;serial"
 * is one system, found on the interface whose network holds its address. */
#include <arpa/inet.h>
#include <ifaddrs.h>
#include <net/if.h>
#include <netinet/in.h>
#include <poll.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <unistd.h>

#define MAX_ITEMS 64
#define DISCOVERY_PORT 30303

typedef struct {
    char name[255];
    uint32_t ip, netmask;
} interface_t;

typedef struct {
    char ip[32], type[255], firmware[255], serial[255];
    int interface_index;
} system_t;

static interface_t interfaces[MAX_ITEMS];
static int interface_count;
static system_t systems[MAX_ITEMS];
static int system_count;

static void list_interfaces(void)
{
    struct ifaddrs *all, *a;
    interface_count = 0;
    if (getifaddrs(&all) != 0)
        return;
    for (a = all; a && interface_count < MAX_ITEMS; a = a->ifa_next) {
        if (!a->ifa_addr || a->ifa_addr->sa_family != AF_INET || !a->ifa_netmask)
            continue;
        interface_t *i = &interfaces[interface_count++];
        snprintf(i->name, sizeof i->name, "%s", a->ifa_name);
        i->ip = ((struct sockaddr_in *)a->ifa_addr)->sin_addr.s_addr;
        i->netmask = ((struct sockaddr_in *)a->ifa_netmask)->sin_addr.s_addr;
    }
    freeifaddrs(all);
}

static int interface_of(uint32_t ip)
{
    for (int i = 0; i < interface_count; i++)
        if ((ip & interfaces[i].netmask) == (interfaces[i].ip & interfaces[i].netmask))
            return i;
    return -1;
}

/* Sends the probe to every target, then collects the answers until none comes for 1 s. */
int adscanScan(void)
{
    const char *setting = getenv("ADSCAN_TARGETS");
    char targets[1024];
    snprintf(targets, sizeof targets, "%s", setting ? setting : "127.0.0.2,127.0.0.3,127.0.0.4,127.0.0.5,127.0.0.6");
    list_interfaces();
    system_count = 0;
    int sock = socket(AF_INET, SOCK_DGRAM, 0);
    if (sock < 0)
        return -1;
    for (char *target = strtok(targets, ","); target; target = strtok(NULL, ",")) {
        struct sockaddr_in to = {.sin_family = AF_INET, .sin_port = htons(DISCOVERY_PORT)};
        if (inet_pton(AF_INET, target, &to.sin_addr) != 1 || (ntohl(to.sin_addr.s_addr) >> 24) != 127)
            continue;
        sendto(sock, "MSXE?", 5, 0, (struct sockaddr *)&to, sizeof to);
    }
    struct pollfd wait = {.fd = sock, .events = POLLIN};
    while (system_count < MAX_ITEMS && poll(&wait, 1, 1000) > 0) {
        char answer[800];
        struct sockaddr_in from;
        socklen_t length = sizeof from;
        ssize_t n = recvfrom(sock, answer, sizeof answer - 1, 0, (struct sockaddr *)&from, &length);
        if (n <= 0)
            continue;
        answer[n] = 0;
        char *firmware = strchr(answer, ';');
        char *serial = firmware ? strchr(firmware + 1, ';') : NULL;
        if (!serial)
            continue;
        *firmware++ = 0;
        *serial++ = 0;
        system_t *s = &systems[system_count++];
        inet_ntop(AF_INET, &from.sin_addr, s->ip, sizeof s->ip);
        snprintf(s->type, sizeof s->type, "%s", answer);
        snprintf(s->firmware, sizeof s->firmware, "%s", firmware);
        snprintf(s->serial, sizeof s->serial, "%s", serial);
        s->interface_index = interface_of(from.sin_addr.s_addr);
    }
    close(sock);
    return 0;
}

int adscanRelease(void)
{
    system_count = 0;
    return 0;
}

int adscanGetVersion(void)
{
    return 1;
}

int adscanGetSystemCount(void)
{
    return system_count;
}

int adscanGetInterfaceCount(void)
{
    return interface_count;
}

int adscanGetSystemInfo(int32_t index, int32_t *interface_index, char *ip, char *type, char *firmware, char *serial)
{
    if (index < 0 || index >= system_count)
        return -200;
    system_t *s = &systems[index];
    *interface_index = s->interface_index;
    strcpy(ip, s->ip);
    strcpy(type, s->type);
    strcpy(firmware, s->firmware);
    strcpy(serial, s->serial);
    return 0;
}

int adscanGetInterfaceInfo(int32_t index, char *description, char *ip, char *netmask, char *name)
{
    if (index < 0 || index >= interface_count)
        return -201;
    interface_t *i = &interfaces[index];
    strcpy(description, i->name);
    strcpy(name, i->name);
    inet_ntop(AF_INET, &i->ip, ip, 32);
    inet_ntop(AF_INET, &i->netmask, netmask, 32);
    return 0;
}
