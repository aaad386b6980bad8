/*
 * Stands in for user32.dll: FindWindow and SetWindowPos (the launcher's WinAPIHelper),
 * ReleaseCapture and SendMessage (AlneRia's NoticePopup).
 * There is no Windows window system here: FindWindow finds no window, SetWindowPos on none fails,
 * ReleaseCapture has no capture to release, and SendMessage reaches no window and answers 0.
 */
#include <stdint.h>

void *FindWindow(const char *className, const char *windowName)
{
    return 0;
}

void *SetWindowPos(void *window, int insertAfter, int x, int y, int cx, int cy, int flags)
{
    return 0;
}

int ReleaseCapture(void)
{
    return 1;
}

intptr_t SendMessage(void *window, int message, int wParam, int lParam)
{
    return 0;
}
