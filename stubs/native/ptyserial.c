/*
 * Stand-in for a serial port's modem-control lines, for pseudo-terminals: loaded with
 * LD_PRELOAD, it lets Mono's SerialPort open a pty (for example one end of a socat pair) as if
 * it were a serial port. Mono's Open reads and sets the DTR/RTS lines (TIOCMGET/TIOCMSET, and
 * TIOCMBIS/TIOCMBIC), which a pty refuses with ENOTTY; here those four requests succeed on a
 * pty instead, TIOCMGET reporting no line raised. Every other ioctl is passed on unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*next)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!next)
        next = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    result = next(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        result = 0;
    }
    return result;
}
