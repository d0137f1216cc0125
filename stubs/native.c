/*
 * Stand-in for the Windows C runtime ("msvcrt") and KERNEL32.dll that Module1 binds to, which this
 * Linux machine does not have. Security.dll.config maps both names to the library built from this
 * file. memset, memcpy, memmove, strlen and abort are not written here: the lookup finds glibc's
 * through this library's own link to libc. The C++ exception dispatch entries, the hidden-name
 * entries and the image's native start-up get no stand-in.
 */
#define _GNU_SOURCE
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdint.h>
#include <time.h>
#include <sys/random.h>

/* Windows' wchar_t is 16 bits; glibc's wcslen counts 32-bit units. */
size_t wcslen(const uint16_t *s)
{
    size_t n = 0;
    while (s[n])
        n++;
    return n;
}

void *new(size_t size)
{
    return malloc(size);
}

void delete(void *block, size_t size)
{
    (void)size;
    free(block);
}

/* The block type, file and line are for debug-heap reports, which this stand-in does not keep. */
void *_malloc_dbg(size_t size, int block_type, const char *file, int line)
{
    (void)block_type, (void)file, (void)line;
    return malloc(size);
}

void *_calloc_dbg(size_t count, size_t size, int block_type, const char *file, int line)
{
    (void)block_type, (void)file, (void)line;
    return calloc(count, size);
}

void _free_dbg(void *block, int block_type)
{
    (void)block_type;
    free(block);
}

const uint16_t *__std_find_trivial_2(const uint16_t *first, const uint16_t *last, uint16_t value)
{
    for (; first != last; first++)
        if (*first == value)
            return first;
    return last;
}

struct exception_data {
    char *what;
    char owns_what;
};

void __std_exception_copy(const struct exception_data *from, struct exception_data *to)
{
    if (from->owns_what && from->what) {
        to->what = strdup(from->what);
        to->owns_what = to->what != NULL;
    } else {
        to->what = from->what;
        to->owns_what = 0;
    }
}

void __std_exception_destroy(struct exception_data *data)
{
    if (data->owns_what)
        free(data->what);
    data->what = NULL;
    data->owns_what = 0;
}

void Sleep(uint32_t milliseconds)
{
    struct timespec t = { milliseconds / 1000, (long)(milliseconds % 1000) * 1000000 };
    nanosleep(&t, NULL);
}

void _cexit(void)
{
    fflush(NULL);
}

void terminate(void)
{
    abort();
}

void _invoke_watson(const uint16_t *expression, const uint16_t *function, const uint16_t *file,
                    unsigned line, uintptr_t reserved)
{
    (void)expression, (void)function, (void)file, (void)line, (void)reserved;
    abort();
}

static void put16(const uint16_t *s)
{
    for (; *s; s++)
        if (*s < 0x80)
            fputc(*s, stderr);
        else
            fprintf(stderr, "\\u%04x", *s);
}

void _wassert(const uint16_t *message, const uint16_t *file, unsigned line)
{
    fputs("Assertion failed: ", stderr);
    put16(message);
    fputs(", file ", stderr);
    put16(file);
    fprintf(stderr, ", line %u\n", line);
    abort();
}

static uintptr_t pointer_secret;

__attribute__((constructor)) static void draw_pointer_secret(void)
{
    while (pointer_secret == 0)
        getrandom(&pointer_secret, sizeof pointer_secret, 0);
}

void *EncodePointer(void *p)
{
    return (void *)((uintptr_t)p ^ pointer_secret);
}

/* XOR with the same secret undoes the encoding. */
void *DecodePointer(void *p)
{
    return EncodePointer(p);
}
