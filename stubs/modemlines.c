/*
 * Stand-in for a null-modem cable's modem lines, for Mono's SerialPort on a pseudo-terminal (LD_PRELOAD).
 *
 * A pty has no modem lines: ioctl TIOCMGET / TIOCMSET / TIOCMBIS / TIOCMBIC fail there with ENOTTY, and
 * Mono's SerialPort.Open() (libMonoPosixHelper.so, set_signal) then throws "Inappropriate ioctl for device"
 * when DtrEnable or RtsEnable is set. Where the real call fails so, this answers as a null-modem cable
 * to a powered device would: our DTR/RTS are remembered, and DSR, CTS and CD read as on.
 * Every other call, and every call on something that is not a terminal, goes to the real ioctl.
 *
 * Build: gcc -shared -fPIC -o modemlines.so modemlines.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

static int lines = 0;    /* our own output lines: TIOCM_DTR, TIOCM_RTS */

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int rc;
    int *bits;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    rc = real_ioctl(fd, request, arg);
    if (rc != -1 || errno != ENOTTY || !isatty(fd))
    {
        return rc;
    }

    bits = (int *)arg;
    switch (request)
    {
    case TIOCMGET:
        *bits = lines | TIOCM_DSR | TIOCM_CTS | TIOCM_CAR;
        return 0;
    case TIOCMSET:
        lines = *bits & (TIOCM_DTR | TIOCM_RTS);
        return 0;
    case TIOCMBIS:
        lines |= *bits & (TIOCM_DTR | TIOCM_RTS);
        return 0;
    case TIOCMBIC:
        lines &= ~*bits;
        return 0;
    }
    errno = ENOTTY;
    return -1;
}
