/*
 * Stand-in for the modem lines of a real serial port (LD_PRELOAD library).
 *
 * Mono's SerialPort.Open sets DTR and RTS with TIOCMGET/TIOCMSET. A pty, which stands in for
 * the logger's serial port here, refuses those calls with ENOTTY, so Open would throw. This
 * library lets the modem-line requests succeed when the real call fails with ENOTTY
 * (TIOCMGET then reports no lines set); every other call goes through unchanged.
 *
 * Build: gcc -shared -fPIC -o stubs/modemlines.so stubs/modemlines.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...) {
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);

    if (!real_ioctl) {
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    }

    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET) {
            *(int *)arg = 0;
        }
        return 0;
    }
    return result;
}
