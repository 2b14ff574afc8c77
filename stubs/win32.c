/* Stand-in for the Windows DLLs the server imports (MSVCR80, KERNEL32, WSOCK32) on Linux.
 * Built with gcc -m32 as libwin32.so next to the program; Server.exe.config maps each import
 * here. Only what differs from glibc or is missing there is defined; every other import the
 * program calls (strncpy, fopen, fgets, strtok, atoi, fclose, sendto, recvfrom, bind,
 * htons, socket) is found in glibc through this library's dependencies. */
#include <errno.h>
#include <fcntl.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>

static struct timespec started;

__attribute__((constructor)) static void start_clock(void)
{
	clock_gettime(CLOCK_MONOTONIC, &started);
}

/* The CRT's clock(): milliseconds since the process started (CLOCKS_PER_SEC is 1000). */
long crt_clock(void)
{
	struct timespec now;
	clock_gettime(CLOCK_MONOTONIC, &now);
	return (now.tv_sec - started.tv_sec) * 1000L + (now.tv_nsec - started.tv_nsec) / 1000000L;
}

void __attribute__((stdcall)) Sleep(unsigned int ms)
{
	usleep(ms * 1000U);
}

void _invalid_parameter_noinfo(void)
{
	fputs("invalid parameter passed to a C runtime function\n", stderr);
	_exit(3);
}

int memmove_s(void *dest, size_t size, const void *src, size_t count)
{
	if (count > size) {
		_invalid_parameter_noinfo();
	}
	memmove(dest, src, count);
	return 0;
}

/* glibc's perror may leave errno changed (EINVAL when stderr is write-only); the CRT's keeps it,
 * and error() reads it right after. */
void crt_perror(const char *s)
{
	int saved = errno;
	perror(s);
	errno = saved;
}

void *crt_operator_new(size_t size)
{
	void *p = malloc(size ? size : 1);
	if (!p) {
		fputs("operator new: out of memory\n", stderr);
		abort();
	}
	return p;
}

void crt_operator_delete(void *p)
{
	free(p);
}

int __attribute__((stdcall)) WSAStartup(unsigned short version, void *data)
{
	return 0;
}

int __attribute__((stdcall)) WSACleanup(void)
{
	return 0;
}

/* FIONBIO switches non-blocking mode on or off; no other command is used. */
int __attribute__((stdcall)) ioctlsocket(int s, long cmd, unsigned long *arg)
{
	int flags = fcntl(s, F_GETFL);
	if ((unsigned long)cmd != 0x8004667EUL || flags < 0) {
		errno = EINVAL;
		return -1;
	}
	return fcntl(s, F_SETFL, *arg ? flags | O_NONBLOCK : flags & ~O_NONBLOCK);
}

int __attribute__((stdcall)) closesocket(int s)
{
	return close(s);
}
