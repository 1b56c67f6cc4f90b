/*
 * Stand-in for the two Windows user32 calls that Form1.panel1_MouseDown makes to let the
 * window manager drag the borderless tool window. Moving windows is the Windows host's work
 * and is not rebuilt here: both calls do nothing. ScreenSnip.exe.config maps user32.DLL to
 * this library under Mono.
 */
void ReleaseCapture(void)
{
}

void SendMessage(void *hwnd, int msg, int wparam, int lparam)
{
}
