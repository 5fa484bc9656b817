/*
 * Stand-in for Windows' user32 under Mono: Mono has no user32, so AlertForm's
 * DllImport("user32") finds this libuser32.so instead. AnimateWindow does no
 * animation and reports success; the form's own Show and Close do the showing
 * and hiding.
 */
int AnimateWindow(void *hwnd, int dwTime, int dwFlags)
{
    (void)hwnd;
    (void)dwTime;
    (void)dwFlags;
    return 1;
}
