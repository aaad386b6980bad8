/*
 * Declares the kernel32 and user32 calls used by LS4Helper.DownloadByLiveService4. In order, that
 * method gets the current process's session id, repositions the LiveService window, and then
 * creates and waits on a named event.
 */
using System;
using System.Runtime.InteropServices;

namespace GarreTix_Manager_Launcher.Helper;

public static class WinAPIHelper
{

    [DllImport("kernel32.dll")]
    public static extern bool ProcessIdToSessionId(uint dwProcessId,
                                                    out uint pSessionId);
    [DllImport("kernel32.dll")]
    public static extern uint GetCurrentProcessId();

    [DllImport("user32.dll")]
    public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

    [DllImport("user32.dll")]
    public static extern IntPtr SetWindowPos(IntPtr hWnd, int hWndInsertAfter,
                                          int x, int y, int cx, int cy,
                                          int wFlags);

    [DllImport("kernel32.dll")]
    public static extern IntPtr CreateEvent(IntPtr lpEventAttributes,
                                     bool bManualReset, bool bInitialState,
                                     String lpName);
    /// <summary>
    /// A return of 0 means the event was signaled. With 0xffffffff the wait never times out, and
    /// any other result is reported as -1.
    /// </summary>
    [DllImport("kernel32.dll")]
    public static extern uint WaitForSingleObject(
        IntPtr tHandle, uint dwMilliseconds);

    [DllImport("kernel32.dll")]
    public static extern bool CloseHandle(IntPtr hObject);
}
