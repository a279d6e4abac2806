/* Shim for the one WinPcap function of "wpcap.dll" that Debian's libpcap lacks: pcap_open, the
 * remote-capable open, here opening a local device (flag bit 0: promiscuous) with pcap_open_live.
 * Every other wpcap function NetPcap calls is served by libpcap itself (NetPcap.dll.config). */
typedef struct pcap pcap_t;
extern pcap_t *pcap_open_live(const char *device, int snaplen, int promiscuous, int timeout, char *errbuf);

pcap_t *pcap_open(const char *source, int snaplen, int flags, int read_timeout, void *auth, char *errbuf)
{
    return pcap_open_live(source, snaplen, flags & 1, read_timeout, errbuf);
}
