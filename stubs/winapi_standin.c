/*
 * Stand-in for the Windows calls that Normevio's ParallelPort (kernel32) and DirectPrint
 * (winspool.drv) make; these machines have neither. It is not Windows: an LPT port and an
 * installed printer (a CUPS queue) are each a TCP connection to the printer stand-in on
 * 127.0.0.1, at the port in PRINTER_STANDIN_PORT (9100 unless set). stubs/run and .ci/run
 * build it into stubs/lib as libkernel32.so and libwinspool.drv.so, the names under which Mono
 * looks for the two DLLs.
 */
#include <arpa/inet.h>
#include <errno.h>
#include <netinet/in.h>
#include <poll.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/socket.h>
#include <unistd.h>

static int standin_port(void)
{
    const char *port = getenv("PRINTER_STANDIN_PORT");
    return port ? atoi(port) : 9100;
}

static int connect_standin(void)
{
    struct sockaddr_in addr;
    int s = socket(AF_INET, SOCK_STREAM, 0);
    memset(&addr, 0, sizeof addr);
    addr.sin_family = AF_INET;
    addr.sin_port = htons(standin_port());
    addr.sin_addr.s_addr = htonl(INADDR_LOOPBACK);
    if (s >= 0 && connect(s, (struct sockaddr *)&addr, sizeof addr) < 0) {
        int e = errno;
        close(s);
        errno = e;
        return -1;
    }
    return s;
}

static int send_all(int s, const char *buffer, unsigned count)
{
    unsigned sent = 0;
    while (sent < count) {
        ssize_t n = send(s, buffer + sent, count - sent, MSG_NOSIGNAL);
        if (n <= 0)
            return 0;
        sent += n;
    }
    return 1;
}

/* kernel32. A port keeps its connection from one CreateFileA to the next, as a device stays
   attached, so a reply to one handle's write is read through the next handle. The handle is
   the port's number. */
static int lpt_socket[10], lpt_port[10];

static int peer_closed(int s)
{
    char c;
    struct pollfd p = { s, POLLIN, 0 };
    return poll(&p, 1, 0) > 0 && ((p.revents & (POLLERR | POLLHUP)) || recv(s, &c, 1, MSG_PEEK) == 0);
}

static void drop_port(int i)
{
    close(lpt_socket[i] - 1);
    lpt_socket[i] = 0;
}

intptr_t CreateFileA(const char *name, unsigned access, unsigned share, void *security,
                     unsigned disposition, unsigned flags, void *template_file)
{
    int i, s;
    if (strncasecmp(name, "LPT", 3) != 0 || name[3] < '1' || name[3] > '9' || name[4] != 0) {
        errno = ENOENT;
        return -1;
    }
    i = name[3] - '0';
    if (lpt_socket[i] && (lpt_port[i] != standin_port() || peer_closed(lpt_socket[i] - 1)))
        drop_port(i);
    if (!lpt_socket[i]) {
        if ((s = connect_standin()) < 0)
            return -1;
        lpt_socket[i] = s + 1;
        lpt_port[i] = standin_port();
    }
    return i;
}

int WriteFile(intptr_t file, const char *buffer, unsigned count, unsigned *written, void *overlapped)
{
    *written = 0;
    if (!send_all(lpt_socket[file] - 1, buffer, count)) {
        drop_port(file);
        return 0;
    }
    *written = count;
    return 1;
}

int ReadFile(intptr_t file, char *buffer, unsigned count, unsigned *read, void *overlapped)
{
    struct pollfd p = { lpt_socket[file] - 1, POLLIN, 0 };
    ssize_t n = 0;
    if (poll(&p, 1, 20) > 0 && (n = recv(p.fd, buffer, count, 0)) <= 0) {
        drop_port(file);
        n = 0;
    }
    *read = n;
    return 1;
}

int CloseHandle(intptr_t file)
{
    return 1;
}

/* winspool.drv. A printer opens when it is installed, that is a CUPS queue (libcups, the list
   that PrinterSettings.InstalledPrinters shows under Mono). A printer handle holds the
   connection of its current document. */
typedef struct { char *doc_name, *output_file, *datatype; } DOC_INFO_1;
typedef struct cups_dest_s cups_dest_t;
cups_dest_t *cupsGetNamedDest(void *http, const char *name, const char *instance);
void cupsFreeDests(int num_dests, cups_dest_t *dests);

int OpenPrinterA(const char *name, intptr_t *printer, void *defaults)
{
    int *s;
    cups_dest_t *dest = name ? cupsGetNamedDest(NULL, name, NULL) : NULL;
    if (!dest)
        return 0;
    cupsFreeDests(1, dest);
    s = malloc(sizeof *s);
    *s = -1;
    *printer = (intptr_t)s;
    return 1;
}

int StartDocPrinterA(intptr_t printer, unsigned level, DOC_INFO_1 *doc_info)
{
    int *s = (int *)printer;
    *s = connect_standin();
    return *s >= 0;
}

int StartPagePrinter(intptr_t printer)
{
    return 1;
}

int WritePrinter(intptr_t printer, const char *buffer, int count, int *written)
{
    *written = send_all(*(int *)printer, buffer, count) ? count : 0;
    return *written == count;
}

int EndPagePrinter(intptr_t printer)
{
    return 1;
}

int EndDocPrinter(intptr_t printer)
{
    int *s = (int *)printer;
    close(*s);
    *s = -1;
    return 1;
}

int ClosePrinter(intptr_t printer)
{
    free((int *)printer);
    return 1;
}
