/*
 * Stand-in for the radar's online upgrade library (DSP28335_Upgrade_Online.dll), the export that
 * FirmwareForm calls: upgraded_online_file_new(port, baud, key, file, isNew). It opens the serial
 * port, sends the file to the device in frames and returns 0 when the device has acknowledged
 * every frame, the last one included.
 *
 * Frames sent (the device's stand-in is stubs/RadarStandIn/Upgrader.cs):
 *   55 AA <type> <len lo> <len hi> <len payload bytes> <sum>
 *   sum = low byte of the sum of every byte from <type> to the end of the payload.
 *   type 01 start: payload = file size (4 bytes, little-endian)
 *   type 02 data:  payload = the next bytes of the file (at most 256), in order
 *   type 03 end:   payload = file size (4 bytes LE) + file checksum (4 bytes LE: the sum of all
 *                  the file's bytes, modulo 2^32)
 * The device answers each frame with one byte: 06 (taken) or 15 (refused: bad sum, or an end
 * frame that does not match what it received).
 *
 * Results: 0 acknowledged; 1 port can't be opened or set (or a baud rate other than 9600, 19200,
 * 38400, 57600, 115200, 230400, 460800, 921600); 2 file can't be read; 3 no answer
 * within ANSWER_MS; 4 refused. The key (the device's unlock password) and isNew are taken and
 * not used: the stand-in device has no lock and speaks only this framing.
 */
#include <errno.h>
#include <fcntl.h>
#include <poll.h>
#include <stdio.h>
#include <string.h>
#include <termios.h>
#include <unistd.h>

#define ANSWER_MS 2000
#define CHUNK 256

static speed_t speed_of(int baud)
{
    switch (baud)
    {
    case 9600: return B9600;
    case 19200: return B19200;
    case 38400: return B38400;
    case 57600: return B57600;
    case 115200: return B115200;
    case 230400: return B230400;
    case 460800: return B460800;
    case 921600: return B921600;
    default: return 0;
    }
}

static void put32(unsigned char *p, unsigned int v)
{
    p[0] = v; p[1] = v >> 8; p[2] = v >> 16; p[3] = v >> 24;
}

/* Waits up to ANSWER_MS for fd to be ready for events. A signal does not end the wait: the
 * caller's runtime (Mono's collector) interrupts system calls with them. */
static int ready(int fd, short events)
{
    struct pollfd p = { fd, events, 0 };
    int r;
    while ((r = poll(&p, 1, ANSWER_MS)) < 0 && errno == EINTR)
        ;
    return r > 0 && (p.revents & events);
}

/* Sends one frame and waits for the device's answer: 0, 3 (no answer) or 4 (refused). */
static int send_frame(int fd, int type, const unsigned char *payload, int len)
{
    unsigned char frame[CHUNK + 6], answer;
    unsigned char sum = 0;
    int i, n = 0, done = 0;

    frame[n++] = 0x55; frame[n++] = 0xAA;
    frame[n++] = type; frame[n++] = len & 0xFF; frame[n++] = len >> 8;
    memcpy(frame + n, payload, len);
    n += len;
    for (i = 2; i < n; i++)
        sum += frame[i];
    frame[n++] = sum;
    while (done < n)
    {
        if (!ready(fd, POLLOUT))
            return 3;
        i = write(fd, frame + done, n - done);
        if (i < 0 && (errno == EINTR || errno == EAGAIN))
            continue;
        if (i <= 0)
            return 3;
        done += i;
    }
    do
    {
        if (!ready(fd, POLLIN))
            return 3;
        i = read(fd, &answer, 1);
    }
    while (i < 0 && (errno == EINTR || errno == EAGAIN));
    if (i != 1)
        return 3;
    return answer == 0x06 ? 0 : 4;
}

static int send_file(int fd, FILE *file)
{
    unsigned char buffer[CHUNK];
    unsigned int size, sum = 0;
    int i, n, result;

    fseek(file, 0, SEEK_END);
    size = (unsigned int)ftell(file);
    rewind(file);
    put32(buffer, size);
    if ((result = send_frame(fd, 0x01, buffer, 4)) != 0)
        return result;
    while ((n = (int)fread(buffer, 1, CHUNK, file)) > 0)
    {
        for (i = 0; i < n; i++)
            sum += buffer[i];
        if ((result = send_frame(fd, 0x02, buffer, n)) != 0)
            return result;
    }
    put32(buffer, size);
    put32(buffer + 4, sum);
    return send_frame(fd, 0x03, buffer, 8);
}

int upgraded_online_file_new(const char *comName, int comBaud, const char *passwd, const char *fileName, int isNew)
{
    struct termios tio;
    speed_t speed = speed_of(comBaud);
    FILE *file;
    int fd, result;

    (void)passwd;
    (void)isNew;
    fd = open(comName, O_RDWR | O_NOCTTY | O_NONBLOCK);
    if (fd < 0)
        return 1;
    if (speed == 0 || tcgetattr(fd, &tio) != 0)
    {
        close(fd);
        return 1;
    }
    cfmakeraw(&tio);
    cfsetispeed(&tio, speed);
    cfsetospeed(&tio, speed);
    if (tcsetattr(fd, TCSANOW, &tio) != 0)
    {
        close(fd);
        return 1;
    }
    tcflush(fd, TCIOFLUSH);
    file = fopen(fileName, "rb");
    if (file == NULL)
    {
        close(fd);
        return 2;
    }
    result = send_file(fd, file);
    fclose(file);
    close(fd);
    return result;
}
