/*
 * Stand-in for a serial port's modem lines, for running TS06 against the board stand-in (board.py).
 * Mono's SerialPort.Open sets DTR and RTS with the TIOCMGET/TIOCMSET ioctls, which a pseudo-terminal refuses
 * ("Inappropriate ioctl for device"); a real board's port has those lines. Preloaded into mono
 * (LD_PRELOAD), this library lets the modem-line ioctls succeed where the device refuses them (TIOCMGET then
 * reports no line set) and passes every other call through unchanged.
 * Build: gcc -shared -fPIC -o modemlines.so modemlines.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stddef.h>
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

    if (real_ioctl == NULL)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");

    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
