/* Stand-in for Windows' user32.dll under Mono, which has no RegisterHotKey or UnregisterHotKey.
   RegisterHotKey registers nothing, so UnregisterHotKey has nothing to release; both report
   success (nonzero). */
int RegisterHotKey(void *hWnd, int id, unsigned int control, unsigned int vk)
{
    (void)hWnd; (void)id; (void)control; (void)vk;
    return 1;
}

int UnregisterHotKey(void *hWnd, int id)
{
    (void)hWnd; (void)id;
    return 1;
}
