/*
 * Stand-in for the Windows desktop's user32.dll, built into libuser32.so beside WTM.exe (Mono
 * loads it for [DllImport("user32.dll")]). It answers only the three calls TimeRegisterHandler
 * makes, from the small text file named by the environment variable USER32_STANDIN:
 *   line 1: the caption of the window in front
 *   line 2: the seconds since the user's last input
 * Without the variable or the file there is no window in front and no idle time.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

typedef struct
{
    uint32_t cbSize;
    uint32_t dwTime;
} LASTINPUTINFO;

static int read_standin(char *caption, size_t size, long *idle_seconds)
{
    const char *path = getenv("USER32_STANDIN");
    char line[64];
    FILE *file;

    caption[0] = '\0';
    *idle_seconds = 0;
    if (path == NULL || (file = fopen(path, "r")) == NULL)
        return 0;
    if (fgets(caption, (int)size, file) != NULL)
        caption[strcspn(caption, "\r\n")] = '\0';
    if (fgets(line, sizeof line, file) != NULL)
        *idle_seconds = strtol(line, NULL, 10);
    fclose(file);
    return 1;
}

/* Milliseconds since boot, the clock that Environment.TickCount reads under Mono. */
static uint32_t tick_count(void)
{
    struct timespec now;
    clock_gettime(CLOCK_MONOTONIC, &now);
    return (uint32_t)(now.tv_sec * 1000 + now.tv_nsec / 1000000);
}

void *GetForegroundWindow(void)
{
    char caption[1024];
    long idle_seconds;
    return read_standin(caption, sizeof caption, &idle_seconds) ? (void *)1 : NULL;
}

/* Mono marshals the StringBuilder of CharSet.Auto as UTF-8 here, so the bytes go as they are. */
int GetWindowText(void *window, char *text, int max_count)
{
    char caption[1024];
    long idle_seconds;
    if (window == NULL || max_count <= 0 || !read_standin(caption, sizeof caption, &idle_seconds))
        return 0;
    snprintf(text, (size_t)max_count, "%s", caption);
    return (int)strlen(text);
}

int GetLastInputInfo(LASTINPUTINFO *info)
{
    char caption[1024];
    long idle_seconds;
    read_standin(caption, sizeof caption, &idle_seconds);
    info->dwTime = tick_count() - (uint32_t)(idle_seconds * 1000);
    return 1;
}
