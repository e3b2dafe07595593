/*
 * Part of the stand-in for the GNSS receiver (stubs/receiver): Mono sets DTR and RTS on every SerialPort.Open, and a
 * pseudo-terminal refuses those modem-line ioctls. Preloaded into mono (LD_PRELOAD), this lets TIOCMGET, TIOCMSET,
 * TIOCMBIS and TIOCMBIC succeed where the real call fails with ENOTTY or EINVAL (TIOCMGET then reports no lines).
 * Every other call goes to the real ioctl unchanged.
 * Build: gcc -shared -fPIC -o pty_modem.so pty_modem.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    int res = real_ioctl(fd, request, arg);
    if (res == -1 && (errno == ENOTTY || errno == EINVAL) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        return 0;
    }
    return res;
}
