/*
 * Stand-in for the modem lines (DTR, RTS, CTS, DSR, CD, RI) that a real serial port has.
 *
 * The stand-in DTU connects the program through a pseudo-terminal, which has no modem lines:
 * Mono's SerialPort.Open reads and sets them (ioctl TIOCMGET / TIOCMSET) and fails with
 * "Inappropriate ioctl for device". Loaded with LD_PRELOAD, this library answers the modem-line
 * requests for a pseudo-terminal itself, remembering the bits for the process, and passes every
 * other ioctl call on to the real one.
 *
 * Build: gcc -shared -fPIC -o stubs/ptymodem/libptymodem.so stubs/ptymodem/ptymodem.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

static int (*real_ioctl)(int, unsigned long, ...) = 0;

/* The lines a port opened by a program shows: DTR and RTS raised. */
static int modem_bits = TIOCM_DTR | TIOCM_RTS;

/* Unix98 pseudo-terminals: slaves have majors 136-143, masters 128-135, /dev/ptmx is 5:2. */
static int is_pty(int fd)
{
    struct stat st;
    unsigned int maj;

    if (fstat(fd, &st) != 0 || !S_ISCHR(st.st_mode))
        return 0;
    maj = major(st.st_rdev);
    return (maj >= 128 && maj <= 143) || (maj == 5 && minor(st.st_rdev) == 2);
}

int ioctl(int fd, unsigned long request, ...)
{
    va_list ap;
    void *arg;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (real_ioctl == 0)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    if ((request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)
        && is_pty(fd))
    {
        int *bits = (int *)arg;

        switch (request)
        {
        case TIOCMGET:
            *bits = modem_bits;
            break;
        case TIOCMSET:
            modem_bits = *bits;
            break;
        case TIOCMBIS:
            modem_bits |= *bits;
            break;
        case TIOCMBIC:
            modem_bits &= ~*bits;
            break;
        }
        return 0;
    }
    return real_ioctl(fd, request, arg);
}
