/* Stand-in part for the serial ports the station's devices sit on: loaded with LD_PRELOAD (never
   by the project's own code), it lets Mono's SerialPort open a pseudo-terminal, such as the ones
   DynSim links under dev/. A pty has no modem lines, so the kernel refuses the DTR/RTS ioctls
   that SerialPort.Open makes (ENOTTY); here those are taken as done. Everything else is passed on.
   Build: cc -shared -fPIC -o bin/ptyshim.so stubs/ptyshim/ptyshim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int r;
    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    r = real(fd, request, arg);
    if (r == -1 && (errno == ENOTTY || errno == EINVAL) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return r;
}
