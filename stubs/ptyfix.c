/*
 * Helper for the stand-in dome's serial line (stubs/dome.py), not part of the
 * program. Mono's SerialPort.Open() sets DTR and RTS with the modem-line
 * ioctls; on Linux 5.13 and later a pseudo-terminal refuses them with ENOTTY
 * and Open throws. Preloaded, this library answers success for those four
 * requests when they fail that way (TIOCMGET reading no modem lines) and
 * passes every other call through untouched.
 *
 * gcc -shared -fPIC -o stubs/ptyfix.so stubs/ptyfix.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);

    if (result == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET
            || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
