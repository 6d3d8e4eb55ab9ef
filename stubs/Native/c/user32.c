/* Stand-in for the Windows user32.dll calls that the program's code makes (HotKey.cs,
 * NativeConfig.cs). There is no Windows window manager here: the calls answer as Windows does
 * when they fail, so the callers take their existing failure paths. */
#include <stddef.h>

/* RegisterHotKey/UnregisterHotKey: no system-wide hot keys here; 0 is failure. */
int RegisterHotKey(void *hwnd, int id, unsigned int modifiers, unsigned int vk)
{
    (void)hwnd; (void)id; (void)modifiers; (void)vk;
    return 0;
}

int UnregisterHotKey(void *hwnd, int id)
{
    (void)hwnd; (void)id;
    return 0;
}

/* GetFocus: NULL, "no focused window in this thread's queue", which the caller handles. */
void *GetFocus(void)
{
    return NULL;
}
