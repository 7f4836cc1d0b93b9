/*
 * Stand-in for user32.dll under Mono (mapped by the <dllmap> in App.config).
 * Not the Win32 library: it holds only the six calls that CustomTreeView and TestForm import.
 * GetWindowLong(Ptr)/SetWindowLong(Ptr) keep one style value per window handle and index;
 * ReleaseCapture and SendMessage do nothing and return 0.
 */
#include <stdint.h>
#include <pthread.h>

#define SLOTS 256

static struct { intptr_t hwnd; int index; intptr_t value; int used; } slots[SLOTS];
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

static intptr_t *find_slot(intptr_t hwnd, int index, int create)
{
    int i, free_slot = -1;
    for (i = 0; i < SLOTS; i++) {
        if (slots[i].used && slots[i].hwnd == hwnd && slots[i].index == index)
            return &slots[i].value;
        if (!slots[i].used && free_slot < 0)
            free_slot = i;
    }
    if (!create)
        return 0;
    if (free_slot < 0)
        free_slot = (int)((uintptr_t)hwnd % SLOTS);
    slots[free_slot].used = 1;
    slots[free_slot].hwnd = hwnd;
    slots[free_slot].index = index;
    slots[free_slot].value = 0;
    return &slots[free_slot].value;
}

intptr_t GetWindowLongPtr(intptr_t hwnd, int index)
{
    intptr_t *slot, value = 0;
    pthread_mutex_lock(&lock);
    slot = find_slot(hwnd, index, 0);
    if (slot)
        value = *slot;
    pthread_mutex_unlock(&lock);
    return value;
}

/* Returns the previous value, as the Win32 call does. */
intptr_t SetWindowLongPtr(intptr_t hwnd, int index, intptr_t value)
{
    intptr_t *slot, previous;
    pthread_mutex_lock(&lock);
    slot = find_slot(hwnd, index, 1);
    previous = *slot;
    *slot = value;
    pthread_mutex_unlock(&lock);
    return previous;
}

intptr_t GetWindowLong(intptr_t hwnd, int index) { return (int32_t)GetWindowLongPtr(hwnd, index); }

intptr_t SetWindowLong(intptr_t hwnd, int index, int32_t value) { return (int32_t)SetWindowLongPtr(hwnd, index, value); }

int ReleaseCapture(void) { return 0; }

intptr_t SendMessage(intptr_t hwnd, unsigned int msg, int wparam, int lparam) { return 0; }
