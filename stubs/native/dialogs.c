/* Stand-in for the native Windows dialogs DLL_DNT_JCBB.dll (基础病种) and DLL_DNT_XTXX.dll
   (系统信息), which can't be had here. Built twice, once under each name; each export prints
   which dialog it stands for and the user string it received, and returns. */
#include <stdio.h>

static void show(const char *dialog, const char *user)
{
    printf("%s: %s\n", dialog, user);
    fflush(stdout);
}

void ShowMyJCBBModalFormForDotNet(const char *user) { show("基础病种", user); }

void ShowMyXTXXModalFormForDotNet(const char *user) { show("系统信息", user); }
