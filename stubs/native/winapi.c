/* Stand-in for the Windows DLLs user32, kernel32, ntdll and Gdi32 that the program
 * calls through [DllImport]. Mono on Linux looks them up as libuser32.so, libkernel32.so,
 * libntdll.so and libGdi32.so; this one file is built once and installed under all four
 * names (see build.sh). There are no Windows windows here, so the user32 calls find and
 * change nothing; memory and process suspend/resume are done for real with POSIX calls.
 * Mono looks up "kernel32.dll" in the process's global symbols (/etc/mono/config maps some
 * kernel32 functions to __Internal), so the program's config needs
 * <dllmap dll="i:kernel32.dll" target="libkernel32.so" os="!windows"/> (or LD_PRELOAD it). */
#include <signal.h>
#include <stdint.h>
#include <string.h>
#include <sys/types.h>
#include <unistd.h>

/* ---- user32: a desktop that has none of the windows asked for ---- */
void *FindWindow(const char *cls, const char *title) { (void)cls; (void)title; return NULL; }
int SetWindowText(void *hwnd, const char *text) { (void)hwnd; (void)text; return 0; }
int GetWindowText(void *hwnd, char *buf, int count)
{
    (void)hwnd;
    if (buf && count > 0) buf[0] = '\0';
    return 0;
}
int GetWindowRect(void *hwnd, int *rect)
{
    (void)hwnd;
    if (rect) memset(rect, 0, 4 * sizeof(int));
    return 0;
}
void *SetWindowPos(void *hwnd, int after, int x, int y, int cx, int cy, int flags)
{ (void)hwnd; (void)after; (void)x; (void)y; (void)cx; (void)cy; (void)flags; return NULL; }
void *GetSystemMenu(void *hwnd, int revert) { (void)hwnd; (void)revert; return NULL; }
int SendMessage(void *hwnd, int msg, int wparam, int lparam)
{ (void)hwnd; (void)msg; (void)wparam; (void)lparam; return 0; }
int ReleaseCapture(void) { return 0; }
void *GetForegroundWindow(void) { return NULL; }
int SetForegroundWindow(void *hwnd) { (void)hwnd; return 0; }
int GetWindowLong(void *hwnd, int index) { (void)hwnd; (void)index; return 0; }
int SetWindowLong(void *hwnd, int index, int value) { (void)hwnd; (void)index; (void)value; return 0; }
int AnimateWindow(void *hwnd, int time, int flags) { (void)hwnd; (void)time; (void)flags; return 0; }

/* ---- kernel32 ---- */
int GetPhysicallyInstalledSystemMemory(long long *kb)
{
    long pages = sysconf(_SC_PHYS_PAGES), size = sysconf(_SC_PAGESIZE);
    if (!kb || pages < 0 || size < 0) return 0;
    *kb = (long long)pages * size / 1024;
    return 1;
}
/* A process "handle" is just its process id. */
void *OpenProcess(unsigned access, int inherit, unsigned pid)
{ (void)access; (void)inherit; return (void *)(uintptr_t)pid; }
int CloseHandle(void *handle) { (void)handle; return 1; }

/* ---- ntdll: 0 is STATUS_SUCCESS, 0xC0000008 STATUS_INVALID_HANDLE ---- */
static int signal_process(void *handle, int sig)
{
    pid_t pid = (pid_t)(uintptr_t)handle;
    if (pid <= 0 || kill(pid, sig) != 0) return (int)0xC0000008u;
    return 0;
}
int NtSuspendProcess(void *handle) { return signal_process(handle, SIGSTOP); }
int NtResumeProcess(void *handle) { return signal_process(handle, SIGCONT); }

/* ---- Gdi32: no GDI regions here ---- */
void *CreateRoundRectRgn(int l, int t, int r, int b, int w, int h)
{ (void)l; (void)t; (void)r; (void)b; (void)w; (void)h; return NULL; }
