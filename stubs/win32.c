/*
 * 代替 (stand-in): Windows の kernel32.dll と shell32.dll のうち、プログラムが呼ぶ
 * ShellExecuteEx、SetPriorityClass、CloseHandle、GetLastError、FatalAppExit だけを Linux で実際に行う。
 * Windows 以外でのビルド時に libshell32.so として出力フォルダーに作られる。Mono は
 * kernel32.dll を自身のプロセスに割り当てるので、LD_PRELOAD で読み込んでおくと両方の名前で見つかる。
 * 文字列は Mono から UTF-8 で渡される。SetLastError = true の呼び出しでは Mono が errno を
 * Marshal.GetLastWin32Error の値として保存するので、失敗時は errno にも Win32 のエラーコードを入れる。
 */
#define _GNU_SOURCE
#include <errno.h>
#include <spawn.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/resource.h>
#include <sys/stat.h>
#include <unistd.h>

extern char **environ;

#define ERROR_FILE_NOT_FOUND 2
#define ERROR_PATH_NOT_FOUND 3
#define ERROR_ACCESS_DENIED 5
#define ERROR_INVALID_HANDLE 6
#define ERROR_NOT_ENOUGH_MEMORY 8
#define ERROR_BAD_EXE_FORMAT 193
#define ERROR_INVALID_PARAMETER 87
#define SEE_MASK_NOCLOSEPROCESS 0x00000040

/* Shell32.SHELLEXECUTEINFO と同じ並び */
typedef struct {
    int32_t cbSize;
    uint32_t fMask;
    void *hwnd;
    const char *lpVerb;
    const char *lpFile;
    const char *lpParameters;
    const char *lpDirectory;
    uint32_t nShow;
    void *hInstApp;
    void *lpIDList;
    const char *lpClass;
    void *hkeyClass;
    uint32_t dwHotKey;
    void *hIcon;
    void *hProcess;
} SHELLEXECUTEINFO;

static __thread uint32_t last_error;

static uint32_t win32_error(int err)
{
    switch (err) {
    case ENOENT: return ERROR_FILE_NOT_FOUND;
    case ENOTDIR: return ERROR_PATH_NOT_FOUND;
    case EACCES: case EPERM: return ERROR_ACCESS_DENIED;
    case ENOMEM: return ERROR_NOT_ENOUGH_MEMORY;
    case ENOEXEC: return ERROR_BAD_EXE_FORMAT;
    default: return ERROR_INVALID_PARAMETER;
    }
}

uint32_t GetLastError(void)
{
    return last_error;
}

void FatalAppExit(uint32_t uAction, const char *lpMessageText)
{
    (void)uAction;
    fprintf(stderr, "%s\n", lpMessageText);
    _exit(1);
}

/* コマンドラインを引数に分けて argv に入れる(二重引用符の中の空白は区切らない)。引数の文字は buffer に置く */
static void split_arguments(const char *file, const char *parameters, char **argv, char *buffer)
{
    size_t length = strlen(parameters);
    char *out = buffer;
    int argc = 0, quoted = 0, in_argument = 0;

    argv[argc++] = (char *)file;
    for (size_t i = 0; i < length; i++) {
        char c = parameters[i];
        if (c == '"') {
            quoted = !quoted;
            if (!in_argument) { argv[argc++] = out; in_argument = 1; }
        } else if ((c == ' ' || c == '\t') && !quoted) {
            if (in_argument) { *out++ = '\0'; in_argument = 0; }
        } else {
            if (!in_argument) { argv[argc++] = out; in_argument = 1; }
            *out++ = c;
        }
    }
    *out = '\0';
    argv[argc] = NULL;
}

int ShellExecuteEx(SHELLEXECUTEINFO *info)
{
    struct stat st;
    posix_spawn_file_actions_t actions;
    pid_t pid;
    int err;
    const char *parameters = info->lpParameters ? info->lpParameters : "";
    int has_directory = info->lpDirectory && info->lpDirectory[0] != '\0';
    char **argv;
    char *buffer;

    if (has_directory && (stat(info->lpDirectory, &st) != 0 || !S_ISDIR(st.st_mode))) {
        errno = last_error = ERROR_PATH_NOT_FOUND;
        return 0;
    }
    argv = calloc(strlen(parameters) / 2 + 3, sizeof(char *));
    buffer = malloc(strlen(parameters) + 1);
    posix_spawn_file_actions_init(&actions);
    if (has_directory)
        posix_spawn_file_actions_addchdir_np(&actions, info->lpDirectory);
    split_arguments(info->lpFile, parameters, argv, buffer);
    err = posix_spawnp(&pid, info->lpFile, &actions, NULL, argv, environ);
    posix_spawn_file_actions_destroy(&actions);
    free(argv);
    free(buffer);
    if (err != 0) {
        errno = last_error = win32_error(err);
        return 0;
    }
    if (info->fMask & SEE_MASK_NOCLOSEPROCESS)
        info->hProcess = (void *)(intptr_t)pid;
    return 1;
}

int SetPriorityClass(void *hProcess, uint32_t dwPriorityClass)
{
    int nice_value;

    if (hProcess == NULL) {
        last_error = ERROR_INVALID_HANDLE;
        return 0;
    }
    switch (dwPriorityClass) {
    case 0x00000100: nice_value = -20; break; /* REALTIME_PRIORITY_CLASS */
    case 0x00000080: nice_value = -10; break; /* HIGH_PRIORITY_CLASS */
    case 0x00008000: nice_value = -5; break;  /* ABOVE_NORMAL_PRIORITY_CLASS */
    case 0x00000020: nice_value = 0; break;   /* NORMAL_PRIORITY_CLASS */
    case 0x00004000: nice_value = 5; break;   /* BELOW_NORMAL_PRIORITY_CLASS */
    case 0x00000040: nice_value = 19; break;  /* IDLE_PRIORITY_CLASS */
    default: last_error = ERROR_INVALID_PARAMETER; return 0;
    }
    if (setpriority(PRIO_PROCESS, (id_t)(intptr_t)hProcess, nice_value) != 0) {
        last_error = win32_error(errno);
        return 0;
    }
    return 1;
}

/* プロセスのハンドルはプロセス ID なので、閉じて解放するものはない */
int CloseHandle(void *hObject)
{
    if (hObject == NULL) {
        last_error = ERROR_INVALID_HANDLE;
        return 0;
    }
    return 1;
}
