/*
 * Stand-in for kernel32 on Linux: only the two profile-string functions that MainForm's ini
 * code imports with [DllImport("kernel32")]. Mono loads this libkernel32.so from beside the exe.
 * It does plain INI work on the named file: "[section]" lines and "key=value" lines, names
 * compared without regard to case.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

/* Cuts white space off both ends, in place. */
static char *trim(char *s)
{
    char *end;
    while (isspace((unsigned char)*s))
        s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1]))
        *--end = '\0';
    return s;
}

/* The whole file, or NULL where it cannot be read. */
static char *read_file(const char *path)
{
    FILE *f = fopen(path, "rb");
    char *text;
    long n;
    if (f == NULL)
        return NULL;
    fseek(f, 0, SEEK_END);
    n = ftell(f);
    fseek(f, 0, SEEK_SET);
    text = malloc(n + 1);
    n = (long)fread(text, 1, n, f);
    text[n] = '\0';
    fclose(f);
    return text;
}

/* 1 where the line is "[section]", and that section is the one named. */
static int section_line(char *line, const char *section, int *is_named)
{
    char *s = trim(line), *end;
    if (*s != '[' || (end = strchr(s, ']')) == NULL)
        return 0;
    *end = '\0';
    *is_named = strcasecmp(trim(s + 1), section) == 0;
    return 1;
}

/* The value of key where the line is "key=value", else NULL. */
static char *key_value(char *line, const char *key)
{
    char *eq = strchr(line, '=');
    if (eq == NULL)
        return NULL;
    *eq = '\0';
    return strcasecmp(trim(line), key) == 0 ? trim(eq + 1) : NULL;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *buffer, int size, const char *path)
{
    char *text = read_file(path), *line, *value, *copy;
    const char *found = def != NULL ? def : "";
    int in_section = 0, n;

    for (line = text != NULL ? strtok(text, "\r\n") : NULL; line != NULL; line = strtok(NULL, "\r\n"))
    {
        copy = strdup(line);
        if (!section_line(copy, section, &in_section) && in_section
            && (value = key_value(line, key)) != NULL)
        {
            free(copy);
            found = value;
            break;
        }
        free(copy);
    }

    if (size <= 0)
    {
        free(text);
        return 0;
    }
    n = (int)strlen(found);
    if (n > size - 1)
    {
        n = size - 1;
        /* no UTF-8 character is cut in two */
        while (n > 0 && ((unsigned char)found[n] & 0xC0) == 0x80)
            n--;
    }
    memmove(buffer, found, n);
    buffer[n] = '\0';
    free(text);
    return n;
}

long WritePrivateProfileString(const char *section, const char *key, const char *val,
                               const char *path)
{
    char *text = read_file(path), *line, *copy;
    int in_section = 0, seen = 0, done = 0, header;
    FILE *f;

    f = fopen(path, "w");
    if (f == NULL)
    {
        free(text);
        return 0;
    }
    for (line = text != NULL ? strtok(text, "\r\n") : NULL; line != NULL; line = strtok(NULL, "\r\n"))
    {
        copy = strdup(line);
        header = section_line(copy, section, &in_section);
        free(copy);
        if (header)
        {
            /* the named section ends here without the key: it goes in at its end */
            if (seen && !done && val != NULL)
                fprintf(f, "%s=%s\n", key, val);
            if (seen)
                done = 1;
            seen |= in_section;
        }
        else if (in_section && !done)
        {
            copy = strdup(line);
            if (key_value(copy, key) != NULL)
            {
                free(copy);
                if (val != NULL)
                    fprintf(f, "%s=%s\n", key, val);
                done = 1;
                continue;
            }
            free(copy);
        }
        fprintf(f, "%s\n", line);
    }
    if (!done && val != NULL)
    {
        if (!seen)
            fprintf(f, "[%s]\n", section);
        fprintf(f, "%s=%s\n", key, val);
    }
    free(text);
    return fclose(f) == 0;
}
