/* Shim for the WinPcap functions of "wpcap.dll" that Debian's libpcap lacks or serves otherwise:
 * pcap_open, the remote-capable open, here opening a local device (flag bit 0: promiscuous) that
 * hands on each frame as it comes; and pcap_next_ex with WinPcap's read timeout, which gives 0 once
 * the timeout has passed with no frame (libpcap on Linux starts that timer only when a frame
 * arrives). Every other wpcap function NetPcap calls is served by libpcap itself
 * (NetPcap.dll.config). */
#include <poll.h>
#include <string.h>
#include <time.h>

typedef struct pcap pcap_t;
extern pcap_t *pcap_create(const char *device, char *errbuf);
extern int pcap_set_snaplen(pcap_t *handle, int snaplen);
extern int pcap_set_promisc(pcap_t *handle, int promiscuous);
extern int pcap_set_timeout(pcap_t *handle, int timeout);
extern int pcap_set_immediate_mode(pcap_t *handle, int immediate);
extern int pcap_activate(pcap_t *handle);
extern char *pcap_geterr(pcap_t *handle);
extern void pcap_close(pcap_t *handle);
extern int pcap_setnonblock(pcap_t *handle, int nonblock, char *errbuf);
extern int pcap_get_selectable_fd(pcap_t *handle);
extern int pcap_next_ex(pcap_t *handle, void **header, const unsigned char **data);

/* The read timeout of the handles pcap_open gave last (a closed handle's slot is taken again). */
static struct { pcap_t *handle; int timeout; } opened[64];
static unsigned next_slot;

static int slot(pcap_t *handle)
{
    for (int i = 0; i < 64; i++)
        if (opened[i].handle == handle)
            return i;
    return -1;
}

pcap_t *pcap_open(const char *source, int snaplen, int flags, int read_timeout, void *auth, char *errbuf)
{
    pcap_t *handle = pcap_create(source, errbuf);
    if (handle != NULL && (pcap_set_snaplen(handle, snaplen) || pcap_set_promisc(handle, flags & 1) || pcap_set_timeout(handle, read_timeout)
                           || pcap_set_immediate_mode(handle, 1) || pcap_activate(handle) < 0)) {
        strncpy(errbuf, pcap_geterr(handle), 255);
        errbuf[255] = 0;
        pcap_close(handle);
        handle = NULL;
    }
    if (handle != NULL) {
        int i = slot(handle);
        if (i < 0)
            i = (int)(next_slot++ % 64);
        opened[i].handle = handle;
        opened[i].timeout = read_timeout;
        pcap_setnonblock(handle, 1, errbuf);
    }
    return handle;
}

static long now_ms(void)
{
    struct timespec now;
    clock_gettime(CLOCK_MONOTONIC, &now);
    return now.tv_sec * 1000L + now.tv_nsec / 1000000;
}

int wpcap_next_ex(pcap_t *handle, void **header, const unsigned char **data)
{
    int i = slot(handle), timeout = i >= 0 ? opened[i].timeout : -1, result;
    long end = now_ms() + timeout;
    /* A handle not opened non-blocking by pcap_open waits in libpcap itself. */
    while ((result = pcap_next_ex(handle, header, data)) == 0 && timeout >= 0 && now_ms() < end) {
        struct pollfd ready = { pcap_get_selectable_fd(handle), POLLIN, 0 };
        poll(&ready, 1, (int)(end - now_ms()));
    }
    return result;
}
