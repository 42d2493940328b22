/*
 * Stand-in for the two Windows user32 calls that ControlDll's CustomTextBoxwithUnit makes on every
 * paint message, for running under Mono off Windows (where the call would throw inside WndProc).
 * GetWindowDC gives no device context (0), so the control returns before drawing its border;
 * ReleaseDC does nothing. Built with gcc into libuser32.so by 001_ControlDll/ControlDll.csproj;
 * ControlDll.dll.config maps user32.dll to it.
 */
#include <stddef.h>

void *GetWindowDC(void *hWnd)
{
    return NULL;
}

int ReleaseDC(void *hWnd, void *hDC)
{
    return 0;
}
