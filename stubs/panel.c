/*
 * Stand-in for the panel, a device that is not rebuilt here. It speaks the serial protocol as
 * SerialManager.cs writes it, on a pseudo-terminal linked under the name given (needs root for
 * /dev):
 *   '~'  answers "OK"
 *   '?'  sends its 8192-byte memory, each byte as two characters (low nibble first, each nibble
 *        plus '0'), then the plain sum of the bytes as 4 bytes, least significant first
 *   '!'  takes "GW21", 16384 data characters and 8 checksum characters; when the sum matches
 *        it keeps the data and answers "OO", otherwise "NO"
 * Usage: panel LINK [IN [OUT]]   e.g. panel /dev/ttyUSB0 config.gw21 written.gw21
 *   IN   GW21 file its memory starts from (zeros without one)
 *   OUT  GW21 file it saves its memory to after each accepted write
 */
#define _XOPEN_SOURCE 600
#define _DEFAULT_SOURCE
#include <fcntl.h>
#include <signal.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <termios.h>
#include <unistd.h>

#define SIZE 8192

static unsigned char memory[SIZE];
static const char *link_name;

static void quit(int sig)
{
    unlink(link_name);
    _exit(0);
}

static void encode(char *out, unsigned value)
{
    out[0] = '0' + (value & 0x0F);
    out[1] = '0' + (value >> 4 & 0x0F);
}

static unsigned decode(const char *in)
{
    return (unsigned char)(in[0] - '0') + (unsigned char)(in[1] - '0') * 16;
}

static void load(const char *path)
{
    char text[4 + SIZE * 2];
    FILE *file = fopen(path, "r");
    if (file == NULL || fread(text, 1, sizeof text, file) != sizeof text || memcmp(text, "GW21", 4) != 0) {
        fprintf(stderr, "panel: %s is not a GW21 file\n", path);
        exit(1);
    }
    fclose(file);
    for (int i = 0; i < SIZE; i++)
        memory[i] = decode(text + 4 + i * 2);
}

static void save(const char *path)
{
    char text[4 + SIZE * 2];
    FILE *file = fopen(path, "w");
    if (file == NULL) {
        perror(path);
        return;
    }
    memcpy(text, "GW21", 4);
    for (int i = 0; i < SIZE; i++)
        encode(text + 4 + i * 2, memory[i]);
    fwrite(text, 1, sizeof text, file);
    fclose(file);
}

static void read_all(int fd, char *buffer, size_t length)
{
    while (length > 0) {
        ssize_t n = read(fd, buffer, length);
        if (n <= 0)
            exit(1);
        buffer += n;
        length -= n;
    }
}

static void write_all(int fd, const char *buffer, size_t length)
{
    while (length > 0) {
        ssize_t n = write(fd, buffer, length);
        if (n <= 0)
            exit(1);
        buffer += n;
        length -= n;
    }
}

int main(int argc, char **argv)
{
    static char frame[SIZE * 2 + 8];
    struct termios settings;
    char command, header[4];

    if (argc < 2) {
        fprintf(stderr, "usage: panel LINK [IN [OUT]]\n");
        return 2;
    }
    link_name = argv[1];
    if (argc > 2)
        load(argv[2]);

    int master = posix_openpt(O_RDWR | O_NOCTTY);
    if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0) {
        perror("panel: pseudo-terminal");
        return 1;
    }
    /* The panel keeps its own end of the line open, so the line stays up between the program's opens. */
    int line = open(ptsname(master), O_RDWR | O_NOCTTY);
    tcgetattr(line, &settings);
    cfmakeraw(&settings);
    cfsetspeed(&settings, B19200);
    tcsetattr(line, TCSANOW, &settings);

    unlink(link_name);
    if (symlink(ptsname(master), link_name) != 0) {
        perror(link_name);
        return 1;
    }
    signal(SIGTERM, quit);
    signal(SIGINT, quit);
    printf("panel: listening on %s (%s)\n", link_name, ptsname(master));
    fflush(stdout);

    for (;;) {
        read_all(master, &command, 1);
        if (command == '~') {
            write_all(master, "OK", 2);
        } else if (command == '?') {
            unsigned sum = 0;
            for (int i = 0; i < SIZE; i++) {
                encode(frame + i * 2, memory[i]);
                sum += memory[i];
            }
            for (int i = 0; i < 4; i++)
                encode(frame + SIZE * 2 + i * 2, sum >> (8 * i) & 0xFF);
            write_all(master, frame, sizeof frame);
        } else if (command == '!') {
            unsigned sum = 0, checksum = 0;
            read_all(master, header, 4);
            if (memcmp(header, "GW21", 4) != 0)
                continue;
            read_all(master, frame, sizeof frame);
            for (int i = 0; i < SIZE; i++)
                sum += decode(frame + i * 2);
            for (int i = 0; i < 4; i++)
                checksum += decode(frame + SIZE * 2 + i * 2) << (8 * i);
            if (sum != checksum) {
                write_all(master, "NO", 2);
                continue;
            }
            for (int i = 0; i < SIZE; i++)
                memory[i] = decode(frame + i * 2);
            if (argc > 3)
                save(argv[3]);
            write_all(master, "OO", 2);
        }
    }
}
