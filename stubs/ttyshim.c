/*
 * Stand-in for the modem lines of the serial cable (LD_PRELOAD). The cable here is a
 * pseudo-terminal pair from socat, which has no modem lines, so Mono's SerialPort.Open fails
 * with "Inappropriate ioctl for device". Where the real ioctl fails with ENOTTY or EINVAL, this
 * answers TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC from a line state of its own; every other
 * call goes to the real ioctl unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stddef.h>
#include <sys/ioctl.h>

static int modem_lines = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int result, saved;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (real_ioctl == NULL)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    result = real_ioctl(fd, request, arg);
    saved = errno;
    if (result != -1 || (saved != ENOTTY && saved != EINVAL))
        return result;

    switch (request)
    {
    case TIOCMGET:
        *(int *)arg = modem_lines;
        return 0;
    case TIOCMSET:
        modem_lines = *(int *)arg;
        return 0;
    case TIOCMBIS:
        modem_lines |= *(int *)arg;
        return 0;
    case TIOCMBIC:
        modem_lines &= ~*(int *)arg;
        return 0;
    }
    errno = saved;
    return result;
}
