/*
 * Stand-in support for the serial scale: an LD_PRELOAD shim for mono.
 *
 * Mono's SerialPort sets DTR and RTS when it opens a port (libMonoPosixHelper's
 * set_signal: TIOCMGET then TIOCMSET). A pty has no modem lines and refuses these
 * ioctls with ENOTTY, so SerialPort.Open fails with "Inappropriate ioctl for device".
 * This shim forwards every ioctl to the real one; only when a modem-line ioctl
 * (TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC) fails with ENOTTY on a pty does it answer
 * with success, keeping DTR/RTS in a variable and reporting DSR, CTS and CD as up.
 * Real serial ports are not affected.
 *
 * Build: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

static int (*real_ioctl)(int, unsigned long, ...);
static int modem_lines = TIOCM_DTR | TIOCM_RTS;

/* Unix98 pty masters (128-135, /dev/ptmx 5:2) and slaves (136-143). */
static int is_pty(int fd)
{
    struct stat st;
    if (fstat(fd, &st) != 0 || !S_ISCHR(st.st_mode))
        return 0;
    unsigned int maj = major(st.st_rdev);
    return (maj >= 128 && maj <= 143) || (maj == 5 && minor(st.st_rdev) == 2);
}

int ioctl(int fd, unsigned long request, ...)
{
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    int saved_errno = errno;
    int rc = real_ioctl(fd, request, arg);
    if (rc == 0 || errno != ENOTTY || !is_pty(fd))
        return rc;

    int *bits = (int *)arg;
    switch (request) {
    case TIOCMGET:
        *bits = modem_lines | TIOCM_DSR | TIOCM_CTS | TIOCM_CAR;
        break;
    case TIOCMSET:
        modem_lines = *bits & (TIOCM_DTR | TIOCM_RTS);
        break;
    case TIOCMBIS:
        modem_lines |= *bits & (TIOCM_DTR | TIOCM_RTS);
        break;
    case TIOCMBIC:
        modem_lines &= ~*bits;
        break;
    default:
        return rc;
    }
    errno = saved_errno;
    return 0;
}
