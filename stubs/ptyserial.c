/* Stand-in for serial hardware: loaded with LD_PRELOAD so that Mono's SerialPort works on a
 * pseudo-terminal (the device stand-ins sit behind ptys made by socat). For pty descriptors
 * only (character devices of major 136 to 143) it lets the modem-line ioctls succeed, takes
 * tcsetattr's EINVAL (a pty keeps 8 bits without parity) as success and hands the settings it
 * was given back from tcgetattr. Every other descriptor goes straight to the C library.
 * Build: gcc -shared -fPIC -o ptyserial.so ptyserial.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
#include <termios.h>

#define MAX_FD 1024

static struct termios remembered[MAX_FD];
static dev_t remembered_dev[MAX_FD];
static int modem_lines[MAX_FD];

static int is_pty(int fd, dev_t *dev)
{
    struct stat st;
    if (fd < 0 || fd >= MAX_FD || fstat(fd, &st) != 0 || !S_ISCHR(st.st_mode))
        return 0;
    *dev = st.st_rdev;
    return major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = dlsym(RTLD_NEXT, "ioctl");
    dev_t dev;
    if ((request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC) && is_pty(fd, &dev)) {
        int *lines = arg;
        if (request == TIOCMGET)
            *lines = modem_lines[fd] | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        else if (request == TIOCMSET)
            modem_lines[fd] = *lines;
        else if (request == TIOCMBIS)
            modem_lines[fd] |= *lines;
        else
            modem_lines[fd] &= ~*lines;
        return 0;
    }
    return real_ioctl(fd, request, arg);
}

int tcsetattr(int fd, int actions, const struct termios *settings)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    if (!real_tcsetattr)
        real_tcsetattr = dlsym(RTLD_NEXT, "tcsetattr");
    int result = real_tcsetattr(fd, actions, settings);
    int error = errno;
    dev_t dev;
    if (is_pty(fd, &dev)) {
        remembered_dev[fd] = 0;
        if (result != 0 && error == EINVAL) {
            remembered[fd] = *settings;
            remembered_dev[fd] = dev;
            return 0;
        }
    }
    errno = error;
    return result;
}

int tcgetattr(int fd, struct termios *settings)
{
    static int (*real_tcgetattr)(int, struct termios *);
    if (!real_tcgetattr)
        real_tcgetattr = dlsym(RTLD_NEXT, "tcgetattr");
    dev_t dev;
    if (is_pty(fd, &dev) && remembered_dev[fd] == dev) {
        *settings = remembered[fd];
        return 0;
    }
    return real_tcgetattr(fd, settings);
}
