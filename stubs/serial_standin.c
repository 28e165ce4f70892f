/*
 * Stand-in for the modem lines of a serial port, loaded with LD_PRELOAD by stubs/run and
 * .ci/run. The printer stand-in's serial port is a pseudo-terminal, which has no modem lines:
 * Linux refuses TIOCMGET and TIOCMSET on it with ENOTTY, and Mono's SerialPort then refuses
 * to open the port. Here those two calls succeed on such a port, all lines reading low; every
 * other ioctl goes through unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    int result;
    void *argument;
    va_list list;
    va_start(list, request);
    argument = va_arg(list, void *);
    va_end(list);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, argument);
    if (result == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET)) {
        if (request == TIOCMGET)
            *(int *)argument = 0;
        result = 0;
    }
    return result;
}
