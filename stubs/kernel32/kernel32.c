/*
 * Stand-in for the two kernel32.dll calls WelriVan makes (not Windows' kernel32).
 * WelriVan.exe.config maps kernel32.dll to this library under Mono, whose own
 * kernel32 mapping lacks both functions.
 */
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

/* The UI language id, from LANG: ja 1041, zh_CN 2052, else 1033 (English). */
unsigned short GetUserDefaultUILanguage(void)
{
    const char *lang = getenv("LANG");
    if (lang != NULL && strncmp(lang, "ja", 2) == 0)
        return 1041;
    if (lang != NULL && strncmp(lang, "zh_CN", 5) == 0)
        return 2052;
    return 1033;
}

void Sleep(unsigned int dwMilliseconds)
{
    usleep((useconds_t)dwMilliseconds * 1000);
}
