/*
 * Stands in for appinterface.dll, the update agent (LiveService 4) that the launcher's LS4Helper
 * calls through fctSendMessageAutomation. It does what each command asks, from the message it gets:
 *   256 records the item's yoyang_num, install_path and run_version;
 *   257 answers the recorded run_version;
 *   261 lists the files the update server holds for the item;
 *   266 copies those files into the recorded install path, then sets the named event
 *       LiveService4_UpdateTool (a POSIX named semaphore, as in kernel32.c);
 *   260 answers the downloaded files' paths;
 *   259 records the reported result_code and run_version.
 * The update server is the folder $LS4_SERVER, holding one folder per item code.
 * $LS4_ROOT stands in for the PC's drive: Windows paths are taken under it ('\' read as '/'),
 * and the agent keeps its records there, one file per value: LiveService4/<item>.<key>.
 * Params and reply are UTF-16 (CharSet.Unicode); the reply is written with its '\0' and no more of
 * the 1024 chars, so what an earlier, longer reply left beyond it stays.
 * Lists are joined with ','.
 */
#include <dirent.h>
#include <fcntl.h>
#include <iconv.h>
#include <semaphore.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

#define REPLY_LENGTH 1024

/* Copies the value of key (after "key=", up to ';' or ']') from msg into out. */
static void value(const char *msg, const char *key, char *out, size_t size)
{
    size_t n = strlen(key);
    for (const char *p = strstr(msg, key); p; p = strstr(p + 1, key))
    {
        if ((p == msg || strchr(";[:", p[-1])) && p[n] == '=')
        {
            size_t len = strcspn(p + n + 1, ";]");
            if (len >= size) len = size - 1;
            memcpy(out, p + n + 1, len);
            out[len] = '\0';
            return;
        }
    }
    out[0] = '\0';
}

static void make_dirs(char *path)
{
    for (char *p = path + 1; *p; p++)
    {
        if (*p != '/') continue;
        *p = '\0';
        mkdir(path, 0755);
        *p = '/';
    }
    mkdir(path, 0755);
}

static void record_path(char *path, size_t size, const char *item, const char *key)
{
    snprintf(path, size, "%s/LiveService4", getenv("LS4_ROOT"));
    make_dirs(path);
    snprintf(path + strlen(path), size - strlen(path), "/%s.%s", item, key);
}

static int record(const char *item, const char *key, const char *text)
{
    char path[4096];
    record_path(path, sizeof path, item, key);
    FILE *f = fopen(path, "w");
    if (!f) return -1;
    fputs(text, f);
    return fclose(f) == 0 ? 0 : -1;
}

static void recorded(const char *item, const char *key, char *out, size_t size)
{
    char path[4096];
    record_path(path, sizeof path, item, key);
    FILE *f = fopen(path, "r");
    size_t n = f ? fread(out, 1, size - 1, f) : 0;
    out[n] = '\0';
    if (f) fclose(f);
}

/* The local folder for a recorded Windows path: $LS4_ROOT/<path with '/' for '\'>. */
static void local_path(const char *windowsPath, char *out, size_t size)
{
    snprintf(out, size, "%s/%s", getenv("LS4_ROOT"), windowsPath + (windowsPath[0] == '\\'));
    for (char *p = out; *p; p++)
        if (*p == '\\') *p = '/';
}

static int copy_file(const char *from, const char *to)
{
    FILE *in = fopen(from, "rb"), *out = in ? fopen(to, "wb") : NULL;
    char buffer[65536];
    size_t n;
    int ok = in && out;
    while (ok && (n = fread(buffer, 1, sizeof buffer, in)) > 0)
        ok = fwrite(buffer, 1, n, out) == n;
    if (in) fclose(in);
    if (out && fclose(out)) ok = 0;
    return ok ? 0 : -1;
}

/* Lists the server's files for item, joined with ','; with target, copies each into it and lists
   the copies' paths instead. */
static int server_files(const char *item, const char *target, char *list, size_t size)
{
    char folder[4096], from[8192], to[8192];
    snprintf(folder, sizeof folder, "%s/%s", getenv("LS4_SERVER"), item);
    list[0] = '\0';
    DIR *dir = opendir(folder);
    if (!dir) return -1;
    int result = 0;
    for (struct dirent *e; (e = readdir(dir));)
    {
        struct stat st;
        snprintf(from, sizeof from, "%s/%s", folder, e->d_name);
        if (stat(from, &st) || !S_ISREG(st.st_mode)) continue;
        if (target)
        {
            snprintf(to, sizeof to, "%s%s", target, e->d_name);
            if (copy_file(from, to)) result = -1;
        }
        if (list[0]) strncat(list, ",", size - strlen(list) - 1);
        strncat(list, target ? to : e->d_name, size - strlen(list) - 1);
    }
    closedir(dir);
    return result;
}

static void set_event(const char *name)
{
    char semName[256];
    int v;
    snprintf(semName, sizeof semName, "/%s", name);
    sem_t *s = sem_open(semName, O_CREAT, 0600, 0);
    if (s == SEM_FAILED) return;
    if (sem_getvalue(s, &v) == 0 && v == 0) sem_post(s);
    sem_close(s);
}

/* Gives the number of bytes written. */
static size_t convert(const char *to, const char *from, char *in, size_t inLength, char *out, size_t outLength)
{
    size_t room = outLength;
    iconv_t c = iconv_open(to, from);
    iconv(c, &in, &inLength, &out, &outLength);
    iconv_close(c);
    return room - outLength;
}

int fctSendMessageAutomation(uint16_t command, const uint16_t *params, uint16_t *reply)
{
    char msg[8192] = {0}, answer[8192] = "", item[64], text[4096], path[4096];
    size_t n = 0;
    int result = 0;
    while (params[n]) n++;
    convert("UTF-8", "UTF-16LE", (char *)params, n * 2, msg, sizeof msg - 1);
    value(msg, "item_code", item, sizeof item);

    switch (command)
    {
    case 256:
        value(msg, "yoyang_num", text, sizeof text);
        result |= record(item, "yoyang_num", text);
        value(msg, "install_path", text, sizeof text);
        result |= record(item, "install_path", text);
        value(msg, "run_version", text, sizeof text);
        result |= record(item, "run_version", text);
        break;
    case 257:
        recorded(item, "run_version", answer, sizeof answer);
        break;
    case 261:
        result = server_files(item, NULL, answer, sizeof answer);
        break;
    case 266:
        recorded(item, "install_path", text, sizeof text);
        local_path(text, path, sizeof path);
        make_dirs(path);
        result = server_files(item, path, answer, sizeof answer);
        result |= record(item, "downloaded", answer);
        answer[0] = '\0';
        set_event("LiveService4_UpdateTool");
        break;
    case 260:
        recorded(item, "downloaded", answer, sizeof answer);
        break;
    case 259:
        value(msg, "result_code", text, sizeof text);
        result |= record(item, "result_code", text);
        value(msg, "run_version", text, sizeof text);
        result |= record(item, "run_version", text);
        break;
    default:
        result = -1;
    }

    n = convert("UTF-16LE", "UTF-8", answer, strlen(answer), (char *)reply, (REPLY_LENGTH - 1) * sizeof *reply);
    reply[n / sizeof *reply] = 0;
    return result;
}
