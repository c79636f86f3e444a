/* Stand-in for the three kernel32 functions the DR part calls (GetModuleHandleW, GetModuleFileNameW,
 * GetLastError), which Mono has no library for. They answer as Windows does: the handle of the running
 * program for a null name, its path with backslashes in UTF-16, and the error of the last call. */
#include <dlfcn.h>
#include <errno.h>
#include <stdint.h>
#include <unistd.h>

#define ERROR_MOD_NOT_FOUND 126
#define ERROR_INSUFFICIENT_BUFFER 122

static uint32_t last_error;

void *GetModuleHandleW(const uint16_t *name)
{
    if (name != NULL) {
        last_error = ERROR_MOD_NOT_FOUND;
        return NULL;
    }
    return dlopen(NULL, RTLD_LAZY);
}

uint32_t GetModuleFileNameW(void *module, uint16_t *buffer, uint32_t size)
{
    char path[4096];
    ssize_t length = readlink("/proc/self/exe", path, sizeof path - 1);
    uint32_t i;
    (void)module;
    if (length < 0) {
        last_error = (uint32_t)errno;
        return 0;
    }
    if (size == 0)
        return 0;
    for (i = 0; i < (uint32_t)length && i < size - 1; i++)
        buffer[i] = path[i] == '/' ? '\\' : (uint16_t)(unsigned char)path[i];
    buffer[i] = 0;
    last_error = (uint32_t)length < size ? 0 : ERROR_INSUFFICIENT_BUFFER;
    return (uint32_t)length < size ? i : size;
}

uint32_t GetLastError(void)
{
    return last_error;
}
