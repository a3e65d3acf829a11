/*
 * Stand-in for the Windows user32.dll calls that HotKey and CustomRichTextBox make: a hotkey
 * table where each key combination is held by one (window, id) registration, and the one caret's
 * owner. Built by gcc as libuser32.so beside the program.
 */
#include <stddef.h>

#define MAX_HOTKEYS 64

static struct { void *hwnd; int id, mods, vk, used; } hotkeys[MAX_HOTKEYS];
static void *caret_owner;

int RegisterHotKey(void *hwnd, int id, int mods, int vk)
{
    int i, free_slot = -1;
    for (i = 0; i < MAX_HOTKEYS; i++) {
        if (hotkeys[i].used && hotkeys[i].mods == mods && hotkeys[i].vk == vk)
            return 0;
        if (!hotkeys[i].used && free_slot < 0)
            free_slot = i;
    }
    if (free_slot < 0)
        return 0;
    hotkeys[free_slot].hwnd = hwnd;
    hotkeys[free_slot].id = id;
    hotkeys[free_slot].mods = mods;
    hotkeys[free_slot].vk = vk;
    hotkeys[free_slot].used = 1;
    return 1;
}

int UnregisterHotKey(void *hwnd, int id)
{
    int i;
    for (i = 0; i < MAX_HOTKEYS; i++) {
        if (hotkeys[i].used && hotkeys[i].hwnd == hwnd && hotkeys[i].id == id) {
            hotkeys[i].used = 0;
            return 1;
        }
    }
    return 0;
}

int CreateCaret(void *hwnd, void *bitmap, int width, int height)
{
    caret_owner = hwnd;
    return 1;
}

int DestroyCaret(void)
{
    if (caret_owner == NULL)
        return 0;
    caret_owner = NULL;
    return 1;
}
