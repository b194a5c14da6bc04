/* Stand-in for Windows' user32 off Windows: answers the banner's two drag calls and moves no
   window. Built into libuser32.so beside the exe, where Mono finds it for "user32.dll". */
#include <stdint.h>
#include <stdio.h>

int ReleaseCapture(void) { return 1; }

intptr_t SendMessage(void *hWnd, int msg, intptr_t wParam, intptr_t lParam)
{
    fprintf(stderr, "user32 stand-in: SendMessage %p 0x%X 0x%lX 0x%lX\n", hWnd, (unsigned)msg, (long)wParam, (long)lParam);
    return 0;
}
