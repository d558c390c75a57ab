/*
 * Stand-in for coredll.dll, the Windows CE system library that SyvoTro.Misc calls (not the real one).
 * It holds only the three calls of SyvoTro.Misc's NativeMethods, so that they run under Mono on Linux:
 * SystemIdleTimerReset does nothing (there is no device to keep awake), CreateProcess starts the
 * named program with the given command line (split at blanks) through posix_spawnp, and
 * GetLastError gives the error of the last failed CreateProcess.
 * Mono finds it through the dllmap in SyvoTro.Misc.dll.config. Build:
 *     gcc -shared -fPIC -o stubs/coredll/libcoredll.so stubs/coredll/coredll.c
 */
#include <spawn.h>
#include <stdlib.h>
#include <string.h>

extern char **environ;

/* The PROCESS_INFORMATION that CreateProcess fills. */
typedef struct
{
    void *hProcess;
    void *hThread;
    int dwProcessId;
    int dwThreadId;
} ProcessInfo;

static __thread int intLastError = 0;

void SystemIdleTimerReset(void)
{
}

int GetLastError(void)
{
    return intLastError;
}

int CreateProcess(const char *strImageName, const char *strCmdLine, void *pProcessAttributes, void *pThreadAttributes,
                  int intInheritHandles, int intCreationFlags, void *pEnvironment, void *pCurrentDir,
                  unsigned char *arrStartupInfo, ProcessInfo *pProcessInfo)
{
    char *strArgs = strdup(strCmdLine != NULL ? strCmdLine : "");
    char **arrArgv = calloc(strlen(strArgs) + 2, sizeof(char *));
    int intArgc = 0;
    pid_t intPid;

    arrArgv[intArgc++] = (char *)strImageName;
    for (char *strArg = strtok(strArgs, " \t"); strArg != NULL; strArg = strtok(NULL, " \t"))
    {
        arrArgv[intArgc++] = strArg;
    }
    intLastError = posix_spawnp(&intPid, strImageName, NULL, NULL, arrArgv, environ);
    free(arrArgv);
    free(strArgs);
    if (intLastError != 0)
    {
        return 0;
    }
    if (pProcessInfo != NULL)
    {
        pProcessInfo->hProcess = (void *)(long)intPid;
        pProcessInfo->hThread = NULL;
        pProcessInfo->dwProcessId = intPid;
        pProcessInfo->dwThreadId = intPid;
    }
    return 1;
}
