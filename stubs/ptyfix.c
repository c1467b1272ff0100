/* Pty shim for Mono 6.8 (replaces nothing in the project; it works around two Mono limitations on this machine).
   1. SerialPort.Open on a pseudo-terminal calls the modem-line ioctls TIOCMGET/TIOCMSET, the kernel answers
      ENOTTY and Mono throws "Inappropriate ioctl for device": for those two requests failing with ENOTTY the
      wrapped ioctl returns 0 (TIOCMGET reporting no lines set).
   2. Mono's SerialPort.ReadExisting asks FIONREAD and then polls for input even when FIONREAD said 0, so with
      nothing buffered it waits ReadTimeout and throws TimeoutException (forever with the default timeout),
      where .NET returns "". After FIONREAD reported 0 on a descriptor, the next poll of that descriptor on the
      same thread reports it readable at once, so the zero-length read that follows returns "".
   Loaded with LD_PRELOAD. Build: gcc -shared -fPIC -o stubs/ptyfix.so stubs/ptyfix.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <poll.h>
#include <stdarg.h>
#include <stddef.h>
#include <sys/ioctl.h>

static __thread int empty_descriptor = -1;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list arguments;
    void *argument;
    int result;

    va_start(arguments, request);
    argument = va_arg(arguments, void *);
    va_end(arguments);
    if (real_ioctl == NULL)
    {
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    }
    result = real_ioctl(fd, request, argument);
    if (request == FIONREAD)
    {
        empty_descriptor = (result == 0 && argument != NULL && *(int *)argument == 0) ? fd : -1;
    }
    if (result == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET))
    {
        if (request == TIOCMGET && argument != NULL)
        {
            *(int *)argument = 0;
        }
        return 0;
    }
    return result;
}

int poll(struct pollfd *descriptors, nfds_t count, int timeout)
{
    static int (*real_poll)(struct pollfd *, nfds_t, int);
    int empty = empty_descriptor;

    empty_descriptor = -1;
    if (count == 1 && descriptors[0].fd == empty && empty != -1 && (descriptors[0].events & POLLIN))
    {
        descriptors[0].revents = POLLIN;
        return 1;
    }
    if (real_poll == NULL)
    {
        real_poll = (int (*)(struct pollfd *, nfds_t, int))dlsym(RTLD_NEXT, "poll");
    }
    return real_poll(descriptors, count, timeout);
}
