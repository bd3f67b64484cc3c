/* Stand-in help for the serial line: an LD_PRELOAD shim that lets Mono's SerialPort open a
 * pseudo-terminal. Mono sets DTR/RTS with modem-line ioctls that ptys refuse; where the real call
 * fails, this answers TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC with success (TIOCMGET: no lines). */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result == -1 && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
