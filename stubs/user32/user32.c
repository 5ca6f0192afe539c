/*
 * Stand-in for the two functions of Windows' user32.dll that RennovelManager calls
 * (veldadex.comm.Win32.AnimateWindow and MainForm.GetLastInputInfo). Mono on Linux has no
 * user32.dll; App.config maps it to this library (libuser32stub.so).
 *
 * AnimateWindow: does nothing and returns 1; the forms are shown and hidden by Show/ShowDialog/Close.
 * GetLastInputInfo: fills dwTime with the tick count (ms) of the last keyboard or mouse input the
 * X server saw: current tick count minus the X screensaver idle time (libXss). With no display it
 * gives the current tick count, i.e. no idle time.
 *
 * Build: gcc -shared -fPIC -O2 -o libuser32stub.so stubs/user32/user32.c -lXss -lX11
 */
#include <stdint.h>
#include <stdlib.h>
#include <time.h>
#include <X11/Xlib.h>
#include <X11/extensions/scrnsaver.h>

typedef struct {
    uint32_t cbSize;
    uint32_t dwTime;
} LASTINPUTINFO;

/* Milliseconds since system start from the clock Mono's Environment.TickCount reads (low 32 bits), so an
   input's tick is never later than the program's own reading. */
static uint32_t tick_count(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC_COARSE, &ts);
    return (uint32_t)((uint64_t)ts.tv_sec * 1000u + (uint64_t)ts.tv_nsec / 1000000u);
}

int AnimateWindow(void *hwnd, int dwTime, int dwFlags)
{
    (void)hwnd; (void)dwTime; (void)dwFlags;
    return 1;
}

static Display *s_display = NULL;

int GetLastInputInfo(LASTINPUTINFO *plii)
{
    uint32_t now = tick_count();
    unsigned long idle = 0;
    int event_base, error_base;

    if (plii == NULL)
        return 0;
    if (s_display == NULL && getenv("DISPLAY") != NULL)
        s_display = XOpenDisplay(NULL);
    if (s_display != NULL && XScreenSaverQueryExtension(s_display, &event_base, &error_base)) {
        XScreenSaverInfo *info = XScreenSaverAllocInfo();
        if (info != NULL) {
            if (XScreenSaverQueryInfo(s_display, DefaultRootWindow(s_display), info))
                idle = info->idle;
            XFree(info);
        }
    }
    plii->dwTime = now - (uint32_t)idle;
    return 1;
}
