/* LD_PRELOAD stand-in for a serial port's modem lines on a pty (stubs/device): Mono 6.8's SerialPort
 * fails on a pseudo-terminal ("Inappropriate ioctl for device" when it sets DTR/RTS). This wraps
 * ioctl: when the real call fails with ENOTTY for TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC, it succeeds,
 * and TIOCMGET reports DSR, CTS and CD set.
 * Build: gcc -shared -fPIC -o modemlines.so modemlines.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int rc = real(fd, request, arg);
    if (rc == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET ||
                                        request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;
        errno = 0;
        return 0;
    }
    return rc;
}
