/* Stand-in for Windows' user32.dll under Mono, which has no RegisterHotKey.
   RegisterHotKey registers nothing and reports success (nonzero). */
int RegisterHotKey(void *hWnd, int id, unsigned int control, unsigned int vk)
{
    (void)hWnd; (void)id; (void)control; (void)vk;
    return 1;
}
