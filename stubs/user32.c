/*
 * Stand-in for Windows' user32.dll, for machines without Windows: only RegisterHotKey and
 * UnregisterHotKey, which braletec.Util.HotKey calls. Built as libuser32.so beside the program,
 * where Mono finds it for "user32.dll". It keeps a table of the registered hotkeys; no key press
 * reaches a window here, so no WM_HOTKEY is ever posted.
 */
#define MAX_HOTKEYS 256

struct hotkey
{
    void *hwnd;
    int id;
    unsigned int modifiers;
    unsigned int vk;
};

static struct hotkey hotkeys[MAX_HOTKEYS];
static int count;

int RegisterHotKey(void *hwnd, int id, unsigned int modifiers, unsigned int vk)
{
    int i;
    for (i = 0; i < count; i++)
    {
        if (hotkeys[i].modifiers == modifiers && hotkeys[i].vk == vk)
        {
            return 0;
        }
    }
    if (count == MAX_HOTKEYS)
    {
        return 0;
    }
    hotkeys[count].hwnd = hwnd;
    hotkeys[count].id = id;
    hotkeys[count].modifiers = modifiers;
    hotkeys[count].vk = vk;
    count++;
    return 1;
}

int UnregisterHotKey(void *hwnd, int id)
{
    int i;
    for (i = 0; i < count; i++)
    {
        if (hotkeys[i].hwnd == hwnd && hotkeys[i].id == id)
        {
            hotkeys[i] = hotkeys[--count];
            return 1;
        }
    }
    return 0;
}
