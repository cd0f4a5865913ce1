/* Stand-in for the USB serial DMX interface's driver: loaded with LD_PRELOAD, it lets the serial
 * ioctls a pseudo-terminal rejects succeed, so Mono's SerialPort can open it at 250000 baud. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <linux/serial.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    rc = real_ioctl(fd, request, arg);
    if (rc >= 0)
        return rc;
    switch (request)
    {
    case TIOCGSERIAL:
        memset(arg, 0, sizeof(struct serial_struct));
        return 0;
    case TIOCMGET:
        *(int *)arg = 0;
        return 0;
    case TIOCSSERIAL:
    case TIOCMSET:
    case TIOCMBIS:
    case TIOCMBIC:
        return 0;
    default:
        return rc;
    }
}
