/*
 * Stand-in for the Windows user32.dll and gdi32 calls of PSE (App.config maps both here).
 * There is no Windows desktop: no window of another program is ever found, and the monitor's
 * colour profile is the file named by the environment variable PSE_MONITOR_PROFILE.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

void *GetDC(void *hWnd)
{
	static int screen;
	return &screen;
}

int ReleaseDC(void *hWnd, void *hDC)
{
	return 1;
}

/* Copies the monitor profile's path into name; 0 when none is set or it does not fit, and then
 * *size tells the length it needs. */
int GetICMProfile(void *hDC, int32_t *size, char *name)
{
	const char *profile = getenv("PSE_MONITOR_PROFILE");
	if (profile == NULL || *profile == '\0')
		return 0;
	if (strlen(profile) + 1 > (size_t)*size) {
		*size = (int32_t)strlen(profile) + 1;
		return 0;
	}
	strcpy(name, profile);
	return 1;
}

int32_t FindWindow(const char *className, const char *windowName)
{
	return 0;
}

int32_t SendMessage(int32_t hWnd, int32_t msg, int32_t wParam, intptr_t lParam)
{
	return 0;
}

int IsIconic(void *hWnd)
{
	return 0;
}

int ShowWindowAsync(void *hWnd, int nCmdShow)
{
	return 0;
}

int SetForegroundWindow(void *hWnd)
{
	return 0;
}
