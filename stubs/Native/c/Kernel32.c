/* Stand-in for the Windows Kernel32.dll calls that the program's code makes (LPTControl.cs:
 * CreateFile/WriteFile/CloseHandle on a printer port, _lopen to probe whether a file is in use).
 * They are done with the POSIX file calls: a handle is a file descriptor, -1 is failure. */
#include <fcntl.h>
#include <unistd.h>

#define GENERIC_WRITE 0x40000000u
#define GENERIC_READ 0x80000000u
#define OPEN_EXISTING 3

int CreateFile(const char *name, unsigned int access, int share, int security, int disposition,
               int flags, int templ)
{
    (void)share; (void)security; (void)flags; (void)templ;
    int mode = (access & GENERIC_READ) && (access & GENERIC_WRITE) ? O_RDWR
             : (access & GENERIC_WRITE) ? O_WRONLY : O_RDONLY;
    if (disposition != OPEN_EXISTING) mode |= O_CREAT;
    return open(name, mode, 0644);
}

int WriteFile(int handle, const unsigned char *buffer, int count, int *written, void *overlapped)
{
    (void)overlapped;
    ssize_t n = write(handle, buffer, (size_t)count);
    if (written) *written = n < 0 ? 0 : (int)n;
    return n == count;
}

int CloseHandle(long handle)
{
    return close((int)handle) == 0;
}

/* _lopen with OF_READWRITE (2): opens the file for reading and writing; -1 (HFILE_ERROR) if it cannot. */
long _lopen(const char *path, int readWrite)
{
    int mode = (readWrite & 3) == 2 ? O_RDWR : (readWrite & 3) == 1 ? O_WRONLY : O_RDONLY;
    return open(path, mode);
}
