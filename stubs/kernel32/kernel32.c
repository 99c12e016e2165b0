/* Stand-in for the two kernel32 profile functions that IniFile imports, which Linux doesn't have.
 * Built to libkernel32.so next to the program. Backslashes in paths are taken as separators.
 * Sections and keys match without regard to case, as on Windows; a missing file reads as empty. */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static char *unix_path(const char *path)
{
    char *p = strdup(path), *c;
    for (c = p; *c; c++)
        if (*c == '\\')
            *c = '/';
    return p;
}

static char *read_file(const char *path)
{
    char *p = unix_path(path), *text;
    FILE *f = fopen(p, "rb");
    long n = 0;
    free(p);
    if (f && fseek(f, 0, SEEK_END) == 0)
        n = ftell(f);
    text = calloc(1, n > 0 ? n + 2 : 2);
    if (f) {
        rewind(f);
        if (n > 0 && fread(text, 1, n, f) != (size_t)n)
            text[0] = 0;
        fclose(f);
    }
    n = strlen(text);
    if (n > 0 && text[n - 1] != '\n')
        strcat(text, "\n");
    return text;
}

static const char *skip_blank(const char *s)
{
    while (*s == ' ' || *s == '\t')
        s++;
    return s;
}

/* Is the line at s the header of section? */
static int is_section(const char *s, const char *section)
{
    size_t n = strlen(section);
    s = skip_blank(s);
    return *s == '[' && strncasecmp(s + 1, section, n) == 0 && s[1 + n] == ']';
}

/* Is the line at s an entry for key? Returns its value, or NULL. */
static const char *entry_value(const char *s, const char *key)
{
    size_t n = strlen(key);
    s = skip_blank(s);
    if (strncasecmp(s, key, n) != 0)
        return NULL;
    s = skip_blank(s + n);
    return *s == '=' ? skip_blank(s + 1) : NULL;
}

/* Finds key in section: sets *line to its line (NULL if absent) and *end to where the section
 * ends (NULL if the section is absent). */
static void find_entry(const char *text, const char *section, const char *key, const char **line, const char **end)
{
    const char *s = text;
    int inside = 0;
    *line = *end = NULL;
    while (*s) {
        const char *next = strchr(s, '\n') + 1;
        if (*skip_blank(s) == '[') {
            if (inside)
                break;
            inside = is_section(s, section);
        } else if (inside && !*line && entry_value(s, key)) {
            *line = s;
        }
        if (inside)
            *end = next;
        s = next;
    }
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size, const char *path)
{
    char *text = read_file(path);
    const char *line, *end, *value = def ? def : "";
    size_t n;
    find_entry(text, section, key, &line, &end);
    if (line)
        value = entry_value(line, key);
    n = strcspn(value, "\r\n");
    while (n > 0 && isspace((unsigned char)value[n - 1]))
        n--;
    if (size <= 0)
        n = 0;
    else if (n > (size_t)size - 1)
        n = size - 1;
    if (size > 0) {
        memcpy(ret, value, n);
        ret[n] = 0;
    }
    free(text);
    return (int)n;
}

long WritePrivateProfileString(const char *section, const char *key, const char *val, const char *path)
{
    char *text = read_file(path), *p = unix_path(path);
    const char *line, *end;
    FILE *f;
    find_entry(text, section, key, &line, &end);
    f = fopen(p, "wb");
    free(p);
    if (!f) {
        free(text);
        return 0;
    }
    if (line) {
        fwrite(text, 1, line - text, f);
        fprintf(f, "%s=%s\n", key, val);
        fputs(strchr(line, '\n') + 1, f);
    } else if (end) {
        fwrite(text, 1, end - text, f);
        fprintf(f, "%s=%s\n", key, val);
        fputs(end, f);
    } else {
        fprintf(f, "%s[%s]\n%s=%s\n", text, section, key, val);
    }
    free(text);
    return fclose(f) == 0;
}
