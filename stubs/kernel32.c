/*
 * Stands in for kernel32.dll: the calls in the launcher's WinAPIHelper.
 * A named event is the POSIX named semaphore "/<name>", so the agent stand-in (appinterface.c)
 * sets the same LiveService4_UpdateTool that the launcher waits on. Events are manual-reset and
 * waits have no limit, as the launcher asks: a wait takes the signal and puts it back.
 */
#include <fcntl.h>
#include <semaphore.h>
#include <stdint.h>
#include <stdio.h>
#include <unistd.h>

uint32_t GetCurrentProcessId(void)
{
    return (uint32_t)getpid();
}

int ProcessIdToSessionId(uint32_t processId, uint32_t *sessionId)
{
    pid_t session = getsid((pid_t)processId);
    if (session < 0) return 0;
    *sessionId = (uint32_t)session;
    return 1;
}

void *CreateEvent(void *attributes, int manualReset, int initialState, const char *name)
{
    char semName[256];
    snprintf(semName, sizeof semName, "/%s", name);
    sem_t *s = sem_open(semName, O_CREAT, 0600, initialState ? 1 : 0);
    return s == SEM_FAILED ? NULL : s;
}

uint32_t WaitForSingleObject(void *handle, uint32_t milliseconds)
{
    if (sem_wait(handle)) return 0xFFFFFFFF;
    sem_post(handle);
    return 0;
}

int CloseHandle(void *handle)
{
    return sem_close(handle) == 0;
}
