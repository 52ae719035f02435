/* Stand-in shim for running MConfig against the device stand-in (device.py) on a
 * pseudo-terminal. Preloaded with LD_PRELOAD: Mono's SerialPort.Open sets DTR and RTS,
 * and on a pty the modem-line ioctls fail with ENOTTY. This answers TIOCMGET, TIOCMSET,
 * TIOCMBIS and TIOCMBIC with success when the real call fails with ENOTTY and passes
 * every other call through unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
