/* Stand-in for Windows User32.dll: GetWindowThreadProcessId for the Excel stand-in's placeholder
   process, whose process id the stand-in hands out as the window handle (Hwnd). */
int GetWindowThreadProcessId(long hwnd, int *processId)
{
    if (processId)
        *processId = (int)hwnd;
    return (int)hwnd;
}
