/* Stand-in help for Mono's SerialPort on a pseudo-terminal (socat pty), loaded with LD_PRELOAD.
   Open sets the DTR and RTS lines through ioctl; a pseudo-terminal has no modem lines and answers
   ENOTTY, so Open fails. Here those modem-line calls (TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC) succeed
   on such a port with no lines up; every other call goes to the real ioctl unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long istek, ...)
{
    static int (*gercek)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, istek);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!gercek)
        gercek = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int sonuc = gercek(fd, istek, arg);
    if (sonuc == -1 && errno == ENOTTY &&
        (istek == TIOCMGET || istek == TIOCMSET || istek == TIOCMBIS || istek == TIOCMBIC)) {
        if (istek == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return sonuc;
}
