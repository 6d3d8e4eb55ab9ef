/* Stand-in for Project2.dll, which reads the hard-disk and CPU serial numbers (GetDiskNumber.cs
 * GetDiskNumber, used by fenverel_Code). Neither can be read here: both answer an empty string,
 * which the callers treat as "not available" and fall back on their next source.
 * The runtime frees a returned string with free(), so it is allocated with malloc(). */
#include <stdlib.h>

static char *empty(void)
{
    char *s = malloc(1);
    if (s) s[0] = '\0';
    return s;
}

char *getHD_Number(void) { return empty(); }
char *getCPU(void) { return empty(); }
