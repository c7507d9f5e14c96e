/* Stand-in for the parts of the Windows desktop that WallManager calls in user32.dll and
 * dwmapi.dll, which do not exist here. The program's app.config maps both DLLs to this library.
 * It keeps what it is given as Windows would: the desktop wallpaper's path, the registered
 * hotkeys and the DWM colorization parameters, and prints one line for each call. */
#include <stdio.h>
#include <string.h>

#define SPI_SETDESKWALLPAPER 0x14
#define SPI_GETDESKWALLPAPER 0x73
#define MAX_PATH 260
#define MAX_HOTKEYS 1024

typedef unsigned short WCHAR;

static WCHAR wallpaper[MAX_PATH];

static struct { void *hWnd; int id; } hotkeys[MAX_HOTKEYS];
static int hotkeyCount;

typedef struct {
    unsigned int Color1, Color2, Intensity, Unknown1, Unknown2, Unknown3, Opaque;
} DWM_COLORIZATION_PARAMS;

static DWM_COLORIZATION_PARAMS colorization;

/* Prints a UTF-16 string as UTF-8. */
static void printWide(const WCHAR *s)
{
    for (; *s; s++) {
        unsigned int c = *s;
        if (c >= 0xD800 && c < 0xDC00 && s[1] >= 0xDC00 && s[1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (*++s - 0xDC00);
        if (c < 0x80)
            putchar(c);
        else if (c < 0x800)
            printf("%c%c", 0xC0 | c >> 6, 0x80 | (c & 0x3F));
        else if (c < 0x10000)
            printf("%c%c%c", 0xE0 | c >> 12, 0x80 | (c >> 6 & 0x3F), 0x80 | (c & 0x3F));
        else
            printf("%c%c%c%c", 0xF0 | c >> 18, 0x80 | (c >> 12 & 0x3F), 0x80 | (c >> 6 & 0x3F), 0x80 | (c & 0x3F));
    }
}

int SystemParametersInfoW(unsigned int action, unsigned int uParam, void *pvParam, unsigned int winIni)
{
    size_t i;
    if (action == SPI_SETDESKWALLPAPER) {
        const WCHAR *path = pvParam;
        for (i = 0; i < MAX_PATH - 1 && path[i]; i++)
            wallpaper[i] = path[i];
        wallpaper[i] = 0;
        printf("SystemParametersInfo: SPI_SETDESKWALLPAPER ");
        printWide(wallpaper);
        printf(" (flags %u)\n", winIni);
    } else if (action == SPI_GETDESKWALLPAPER) {
        WCHAR *buffer = pvParam;
        for (i = 0; i + 1 < uParam && wallpaper[i]; i++)
            buffer[i] = wallpaper[i];
        buffer[i] = 0;
        printf("SystemParametersInfo: SPI_GETDESKWALLPAPER\n");
    } else {
        printf("SystemParametersInfo: action 0x%x not kept\n", action);
        fflush(stdout);
        return 0;
    }
    fflush(stdout);
    return 1;
}

int RegisterHotKey(void *hWnd, int id, unsigned int fsModifiers, unsigned int vk)
{
    printf("RegisterHotKey: id %d, modifiers %u, key %u\n", id, fsModifiers, vk);
    fflush(stdout);
    if (hotkeyCount == MAX_HOTKEYS)
        return 0;
    hotkeys[hotkeyCount].hWnd = hWnd;
    hotkeys[hotkeyCount].id = id;
    hotkeyCount++;
    return 1;
}

/* Fails, as on Windows, when the window has no hotkey under that id. */
int UnregisterHotKey(void *hWnd, int id)
{
    int i;
    printf("UnregisterHotKey: id %d\n", id);
    fflush(stdout);
    for (i = 0; i < hotkeyCount; i++)
        if (hotkeys[i].hWnd == hWnd && hotkeys[i].id == id) {
            hotkeys[i] = hotkeys[--hotkeyCount];
            return 1;
        }
    return 0;
}

/* dwmapi.dll ordinal #127; returns S_OK. */
int DwmGetColorizationParameters(DWM_COLORIZATION_PARAMS *parameters)
{
    *parameters = colorization;
    printf("DwmGetColorizationParameters: Color1 #%08X\n", colorization.Color1);
    fflush(stdout);
    return 0;
}

/* dwmapi.dll ordinal #131; returns S_OK. */
int DwmSetColorizationParameters(const DWM_COLORIZATION_PARAMS *parameters, unsigned int unknown)
{
    colorization = *parameters;
    printf("DwmSetColorizationParameters: Color1 #%08X\n", colorization.Color1);
    fflush(stdout);
    return 0;
}
