/* Stand-in for Windows' user32.dll under Mono, with only the two calls LinkLabelEx makes.
   A cursor is a handle that stands for a system cursor's id; nothing is drawn. */
#include <stdlib.h>

struct cursor { int id; struct cursor *next; };
static struct cursor *cursors;
static void *current;

void *LoadCursor(void *instance, int id)
{
    struct cursor *c;
    for (c = cursors; c; c = c->next)
        if (c->id == id)
            return c;
    c = malloc(sizeof *c);
    c->id = id;
    c->next = cursors;
    return cursors = c;
}

void *SetCursor(void *cursor)
{
    void *previous = current;
    current = cursor;
    return previous;
}
