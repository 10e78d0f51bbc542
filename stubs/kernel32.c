/* Stand-in for the two kernel32 functions that INIFile calls: GetPrivateProfileString and
 * WritePrivateProfileString. Built as libkernel32.so beside the program, which Mono loads for
 * [DllImport("kernel32")]. They read and write real INI files: sections and keys are matched
 * without regard to case, a Windows path is turned into this system's. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

#define LINE 4096

static void unix_path(const char *in, char *out, size_t size)
{
    size_t i;
    for (i = 0; in[i] && i + 1 < size; i++) out[i] = in[i] == '\\' ? '/' : in[i];
    out[i] = 0;
}

static char *trim(char *s)
{
    char *end;
    while (isspace((unsigned char)*s)) s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1])) *--end = 0;
    return s;
}

/* Returns 1 when the line opens a section, with its name in *name. */
static int section_of(char *line, char **name)
{
    char *s = trim(line), *close;
    if (*s != '[' || !(close = strchr(s, ']'))) return 0;
    *close = 0;
    *name = trim(s + 1);
    return 1;
}

/* Returns 1 when the line holds key=value, with both trimmed. */
static int key_of(char *line, char **key, char **value)
{
    char *s = trim(line), *eq;
    if (*s == ';' || *s == '#' || !(eq = strchr(s, '='))) return 0;
    *eq = 0;
    *key = trim(s);
    *value = trim(eq + 1);
    return 1;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size, const char *file)
{
    char path[LINE], line[LINE], *name, *k, *v;
    const char *found = def ? def : "";
    int in_section = 0;
    FILE *f;
    unix_path(file, path, sizeof path);
    if ((f = fopen(path, "r")))
    {
        while (fgets(line, sizeof line, f))
        {
            if (section_of(line, &name)) in_section = strcasecmp(name, section) == 0;
            else if (in_section && key_of(line, &k, &v) && strcasecmp(k, key) == 0)
            {
                found = v;
                break;
            }
        }
    }
    if (size > 0)
    {
        strncpy(ret, found, size - 1);
        ret[size - 1] = 0;
    }
    if (f) fclose(f);
    return size > 0 ? (int)strlen(ret) : 0;
}

long WritePrivateProfileString(const char *section, const char *key, const char *val, const char *file)
{
    char path[LINE], line[LINE], copy[LINE], *name, *k, *v;
    char *text = NULL;
    size_t length = 0;
    int in_section = 0, seen_section = 0, done = 0;
    FILE *f, *out;
    unix_path(file, path, sizeof path);
    out = open_memstream(&text, &length);
    if ((f = fopen(path, "r")))
    {
        while (fgets(line, sizeof line, f))
        {
            strcpy(copy, line);
            if (section_of(copy, &name))
            {
                if (in_section && !done)
                {
                    fprintf(out, "%s=%s\n", key, val);
                    done = 1;
                }
                in_section = strcasecmp(name, section) == 0;
                seen_section |= in_section;
            }
            else if (in_section && !done && key_of(copy, &k, &v) && strcasecmp(k, key) == 0)
            {
                fprintf(out, "%s=%s\n", key, val);
                done = 1;
                continue;
            }
            fputs(line, out);
            if (line[strlen(line) - 1] != '\n') fputc('\n', out);
        }
        fclose(f);
    }
    if (!done)
    {
        if (!seen_section) fprintf(out, "[%s]\n", section);
        fprintf(out, "%s=%s\n", key, val);
    }
    fclose(out);
    if (!(f = fopen(path, "w")))
    {
        free(text);
        return 0;
    }
    fputs(text, f);
    fclose(f);
    free(text);
    return 1;
}
