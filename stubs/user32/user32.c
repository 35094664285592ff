/* Stand-in for Windows' user32.dll, so the library's window calls run off Windows.
   It answers as a desktop with no windows: EnumWindows calls back for none, and every
   other call returns 0 / false. Built by MimeVio/MimeVio.csproj into the install
   folder as libuser32.so; MimeVio.dll.config maps user32.dll to it. */
#include <stddef.h>

typedef int (*EnumWindowsProc)(void *hWnd, int lParam);

int EnumWindows(EnumWindowsProc enumFunc, int lParam) { return 1; }
void *GetShellWindow(void) { return NULL; }
int IsWindowVisible(void *hWnd) { return 0; }
int GetWindowTextLength(void *hWnd) { return 0; }
int GetWindowText(void *hWnd, char *lpString, int nMaxCount) { return 0; }
unsigned int GetWindowThreadProcessId(void *hWnd, unsigned int *processId) { *processId = 0; return 0; }
void *SendMessage(void *hWnd, int Msg, int wParam, int lParam) { return NULL; }
int GetWindowRect(void *hWnd, void *lpRect) { return 0; }
