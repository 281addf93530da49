/*
 * Stand-in for FindWindow of Windows' user32.dll, for Mono on Linux (built to libuser32.so).
 * Finds a top-level X window by its WM_CLASS class (and by its name, when one is given) and
 * returns its id, or 0 when none is found or no X display can be opened.
 */
#include <stdint.h>
#include <string.h>
#include <X11/Xlib.h>
#include <X11/Xutil.h>

static Window match(Display *dpy, Window w, const char *cls, const char *name, int depth)
{
    XClassHint hint;
    Window root, parent, *children = NULL, found = 0;
    unsigned int n, i;
    int has_class = XGetClassHint(dpy, w, &hint);

    if (has_class) {
        int ok = cls == NULL || strcmp(hint.res_class, cls) == 0;
        if (ok && name != NULL) {
            char *title = NULL;
            ok = XFetchName(dpy, w, &title) && title != NULL && strcmp(title, name) == 0;
            if (title) XFree(title);
        }
        XFree(hint.res_name);
        XFree(hint.res_class);
        return ok ? w : 0;
    }
    /* A window manager's frame holds the client window one level down. */
    if (depth > 1 || !XQueryTree(dpy, w, &root, &parent, &children, &n)) return 0;
    for (i = 0; i < n && !found; i++) found = match(dpy, children[i], cls, name, depth + 1);
    if (children) XFree(children);
    return found;
}

intptr_t FindWindow(const char *lpClassName, const char *lpWindowName)
{
    Display *dpy = XOpenDisplay(NULL);
    Window root, parent, *children = NULL, found = 0;
    unsigned int n, i;

    if (dpy == NULL) return 0;
    if (XQueryTree(dpy, DefaultRootWindow(dpy), &root, &parent, &children, &n)) {
        for (i = 0; i < n && !found; i++) found = match(dpy, children[i], lpClassName, lpWindowName, 1);
        if (children) XFree(children);
    }
    XCloseDisplay(dpy);
    return (intptr_t)found;
}
