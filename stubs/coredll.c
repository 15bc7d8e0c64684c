/* Stand-in for coredll, the Windows CE device's system library; the device is not rebuilt.
   SetLocalTime checks the time and prints it, leaving this machine's clock alone.
   CeRunAppAtTime keeps pending starts in memory and prints them; a null time cancels.
   A failure returns 0 with its Win32 code in errno, where Mono's GetLastWin32Error reads it. */
#include <errno.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define ERROR_INVALID_PARAMETER 87

typedef struct {
    unsigned short wYear, wMonth, wDayOfWeek, wDay, wHour, wMinute, wSecond, wMilliseconds;
} SYSTEMTIME;

typedef struct Start {
    char *app;
    SYSTEMTIME time;
    struct Start *next;
} Start;

static Start *pending;

static int fail(void)
{
    errno = ERROR_INVALID_PARAMETER;
    return 0;
}

static void print(const char *what, const char *app, const SYSTEMTIME *t)
{
    fprintf(stderr, "coredll: %s %s %04u-%02u-%02u %02u:%02u:%02u\n", what, app,
            t->wYear, t->wMonth, t->wDay, t->wHour, t->wMinute, t->wSecond);
}

int SetLocalTime(const SYSTEMTIME *t)
{
    static const unsigned short days[] = {31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31};
    int leap;
    if (t == NULL || t->wYear < 1601 || t->wYear > 30827 || t->wMonth < 1 || t->wMonth > 12)
        return fail();
    leap = t->wMonth == 2 && t->wYear % 4 == 0 && (t->wYear % 100 != 0 || t->wYear % 400 == 0);
    if (t->wDay < 1 || t->wDay > days[t->wMonth - 1] + leap || t->wHour > 23 || t->wMinute > 59
            || t->wSecond > 59 || t->wMilliseconds > 999)
        return fail();
    print("SetLocalTime", "device clock", t);
    return 1;
}

int CeRunAppAtTime(const char *app, const SYSTEMTIME *t)
{
    Start **p = &pending, *s;
    int dropped = 0;
    if (app == NULL || *app == '\0')
        return fail();
    if (t != NULL) {
        s = malloc(sizeof *s);
        s->app = strdup(app);
        s->time = *t;
        s->next = pending;
        pending = s;
        print("CeRunAppAtTime", app, t);
        return 1;
    }
    while (*p != NULL) {
        s = *p;
        if (strcmp(s->app, app) == 0) {
            *p = s->next;
            free(s->app);
            free(s);
            dropped++;
        } else {
            p = &s->next;
        }
    }
    fprintf(stderr, "coredll: CeRunAppAtTime %s cancelled, %d pending start(s) dropped\n", app, dropped);
    return 1;
}
