/* LD_PRELOAD helper for running FensaTro against the camera stand-in, not part of the program:
   it lets Mono's SerialPort open a pseudo-terminal, which refuses the modem-line ioctls. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <unistd.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long req, ...)
{
	static int (*real_ioctl)(int, unsigned long, ...);
	va_list ap;
	void *arg;
	int ret;

	va_start(ap, req);
	arg = va_arg(ap, void *);
	va_end(ap);
	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
	ret = real_ioctl(fd, req, arg);
	/* A terminal that fails these is a pseudo-terminal: it has no modem lines. */
	if (ret == -1 && (req == TIOCMGET || req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC)
	    && isatty(fd)) {
		if (req == TIOCMGET)
			*(int *)arg = 0;
		ret = 0;
	}
	return ret;
}
