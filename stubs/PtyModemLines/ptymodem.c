/* Stands in for a serial port's modem-control lines (DTR, RTS, ...) on a pseudo-terminal.
 * Mono's SerialPort.Open sets DTR with TIOCMGET/TIOCMSET, which a pty (such as socat's) refuses
 * with ENOTTY, so Open fails. Preloaded, this library keeps the lines in a variable instead:
 *   gcc -shared -fPIC -o libptymodem.so ptymodem.c -ldl
 *   LD_PRELOAD=$PWD/libptymodem.so mono CALNEMEX.exe
 * Every other ioctl, and these on real serial ports, goes to the C library unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, void *);
    static int lines = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int r = real(fd, request, arg);
    if (r != -1 || errno != ENOTTY)
        return r;
    if (request == TIOCMGET)
        *(int *)arg = lines;
    else if (request == TIOCMSET)
        lines = *(int *)arg;
    else if (request == TIOCMBIS)
        lines |= *(int *)arg;
    else if (request == TIOCMBIC)
        lines &= ~*(int *)arg;
    else
        return r;
    return 0;
}
