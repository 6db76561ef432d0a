/*
 * Stand-in for the Windows system calls the client (FenvoBex.TruNav.Client.exe) makes that Mono has
 * no counterpart for: shcore SetProcessDpiAwareness, uxtheme SetWindowTheme, and the user32 calls
 * SendMessage, ReleaseCapture and GetLastInputInfo. Mapped for the client by
 * FenvoBex.TruNav.Client.exe.config; built by the client's project.
 *
 * Mono's WinForms draws on X11 without Windows DPI scaling or visual-style themes, so the DPI and
 * theme calls have nothing to change and report success. SendMessage is used for WM_SETREDRAW (the
 * client suspends painting while it rearranges tiles) and for the header/list messages of list
 * views; no native window takes those messages here, so nothing happens and 0 is the answer, as for
 * a message a window does not handle. GetLastInputInfo reports input at this moment: there is no
 * system-wide input time to read, so the user is never seen as idle.
 */
#include <stdint.h>
#include <time.h>

int SetProcessDpiAwareness(int value)
{
    (void)value;
    return 0; /* S_OK */
}

int SetWindowTheme(void *hwnd, const void *sub_app_name, const void *sub_id_list)
{
    (void)hwnd; (void)sub_app_name; (void)sub_id_list;
    return 0; /* S_OK */
}

intptr_t SendMessage(void *hwnd, uint32_t msg, intptr_t wparam, intptr_t lparam)
{
    (void)hwnd; (void)msg; (void)wparam; (void)lparam;
    return 0;
}

int ReleaseCapture(void)
{
    return 1;
}

typedef struct
{
    uint32_t cbSize;
    uint32_t dwTime;
} LASTINPUTINFO;

/* Environment.TickCount's clock: milliseconds of the monotonic clock. */
int GetLastInputInfo(LASTINPUTINFO *info)
{
    struct timespec now;
    if (info == NULL || clock_gettime(CLOCK_MONOTONIC, &now) != 0)
        return 0;
    info->dwTime = (uint32_t)((uint64_t)now.tv_sec * 1000u + (uint64_t)now.tv_nsec / 1000000u);
    return 1;
}
