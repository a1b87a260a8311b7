/* Stand-in for Windows' dwmapi.dll (the Desktop Window Manager): composition is on when the
   environment variable DWM_COMPOSITION is "1", off otherwise. Mono calls it as BOOL (void). */
#include <stdlib.h>
#include <string.h>

int DwmIsCompositionEnabled(void)
{
    const char *value = getenv("DWM_COMPOSITION");
    return value != NULL && strcmp(value, "1") == 0;
}
