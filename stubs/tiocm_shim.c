/*
 * Preloaded for the program on the drive stand-in's pty (stubs/drive.sh). Mono's SerialPort sets DTR
 * and RTS through TIOCMGET/TIOCMSET, which a pty refuses, so Open throws; these two requests are
 * answered here as a line with no modem signals, and every other ioctl goes on to libc.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
	va_list ap;
	va_start(ap, request);
	void *arg = va_arg(ap, void *);
	va_end(ap);
	if (request == TIOCMGET) {
		*(int *)arg = 0;
		return 0;
	}
	if (request == TIOCMSET)
		return 0;
	int (*next)(int, unsigned long, void *) = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
	return next(fd, request, arg);
}
