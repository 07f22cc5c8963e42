/* Stand-in for the two Windows libraries that Mono lacks (wininet.dll and user32.DLL), mapped by
   the <dllmap> lines of ALBELOR.exe.config. It reports a LAN connection, and the caption drag calls
   do nothing: there is no caption drag under X11. */

#define INTERNET_CONNECTION_LAN 0x02

int InternetGetConnectedState(int *description, int reserved)
{
    (void)reserved;
    if (description)
        *description = INTERNET_CONNECTION_LAN;
    return 1;
}

int ReleaseCapture(void)
{
    return 1;
}

long SendMessageA(void *hwnd, int msg, int wParam, int lParam)
{
    (void)hwnd; (void)msg; (void)wParam; (void)lParam;
    return 0;
}
