/*
 * Stand-in for the USB-CAN adapter's native driver ("ControlCAN.dll"): the VCI_* functions that
 * NanoradarLib's Can_Functionl calls. The CAN bus is UDP on 127.0.0.1: the adapter's channel
 * binds port P and sends to port P + 1, where the radar stand-in (stubs/RadarStandIn/CanRadar.cs)
 * listens. P is 17200.
 *
 * One datagram carries one frame (little-endian):
 *   u32 bit rate, u32 id, u8 extended, u8 remote, u8 length, 8 data bytes   (19 bytes)
 * The bit rate is the one the sender's controller runs at; a node only hears frames sent at its
 * own bit rate (the others are noise on the bus to it), so a wrong rate really fails.
 *
 * There is one adapter (device index 0) with one channel (0). VCI_OpenDevice fails for any other
 * index, or when the adapter is already open (its port is held, by this or another program).
 * VCI_InitCAN takes the bit rate from the SJA1000 bus timing registers (16 MHz clock). Frames are
 * heard only between VCI_StartCAN and VCI_CloseDevice; they wait in the adapter's receive buffer
 * until read or cleared. The acceptance filter and the listen-only and loop-back modes are not
 * used by the program and are not applied.
 */
#include <netinet/in.h>
#include <arpa/inet.h>
#include <poll.h>
#include <pthread.h>
#include <stdint.h>
#include <string.h>
#include <sys/socket.h>
#include <sys/time.h>
#include <unistd.h>

typedef struct
{
    uint32_t AccCode;
    uint32_t AccMask;
    uint32_t Reserved;
    uint8_t Filter;
    uint8_t Timing0;
    uint8_t Timing1;
    uint8_t Mode;
} VCI_INIT_CONFIG;

typedef struct
{
    uint32_t ID;
    uint32_t TimeStamp;
    uint8_t TimeFlag;
    uint8_t SendType;
    uint8_t RemoteFlag;
    uint8_t ExternFlag;
    uint8_t DataLen;
    uint8_t Data[8];
    uint8_t Reserved[3];
} VCI_CAN_OBJ;

#define BUFFER_FRAMES 8192
#define DATAGRAM 19

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static int fd = -1;
static uint32_t bitrate;
static int started;
static struct sockaddr_in peer;
static VCI_CAN_OBJ buffer[BUFFER_FRAMES];
static unsigned head, count;

static uint32_t get32(const uint8_t *p)
{
    return p[0] | p[1] << 8 | p[2] << 16 | (uint32_t)p[3] << 24;
}

static void put32(uint8_t *p, uint32_t v)
{
    p[0] = v;
    p[1] = v >> 8;
    p[2] = v >> 16;
    p[3] = v >> 24;
}

#define BASE_PORT 17200

/* Moves the frames waiting on the bus into the receive buffer (called with the lock held). */
static void pump(void)
{
    uint8_t d[64];
    ssize_t n;
    struct timeval now;

    while (fd >= 0 && (n = recv(fd, d, sizeof d, MSG_DONTWAIT)) >= 0)
    {
        VCI_CAN_OBJ *f;
        if (!started || n != DATAGRAM || get32(d) != bitrate || count == BUFFER_FRAMES)
            continue;
        f = &buffer[(head + count++) % BUFFER_FRAMES];
        memset(f, 0, sizeof *f);
        gettimeofday(&now, NULL);
        f->ID = get32(d + 4);
        f->TimeStamp = (uint32_t)(now.tv_sec * 10000 + now.tv_usec / 100);
        f->TimeFlag = 1;
        f->ExternFlag = d[8];
        f->RemoteFlag = d[9];
        f->DataLen = d[10] > 8 ? 8 : d[10];
        memcpy(f->Data, d + 11, 8);
    }
}

static int ours(uint32_t type, uint32_t index, uint32_t channel)
{
    (void)type;
    return fd >= 0 && index == 0 && channel == 0;
}

uint32_t VCI_OpenDevice(uint32_t type, uint32_t index, uint32_t reserved)
{
    struct sockaddr_in self;
    uint32_t result = 0;
    (void)type;
    (void)reserved;
    pthread_mutex_lock(&lock);
    if (fd < 0 && index == 0 && (fd = socket(AF_INET, SOCK_DGRAM, 0)) >= 0)
    {
        memset(&self, 0, sizeof self);
        self.sin_family = AF_INET;
        self.sin_addr.s_addr = htonl(INADDR_LOOPBACK);
        self.sin_port = htons(BASE_PORT);
        peer = self;
        peer.sin_port = htons(BASE_PORT + 1);
        if (bind(fd, (struct sockaddr *)&self, sizeof self) == 0)
        {
            started = 0;
            count = 0;
            result = 1;
        }
        else
        {
            close(fd);
            fd = -1;
        }
    }
    pthread_mutex_unlock(&lock);
    return result;
}

uint32_t VCI_CloseDevice(uint32_t type, uint32_t index)
{
    uint32_t result = 0;
    pthread_mutex_lock(&lock);
    if (ours(type, index, 0))
    {
        close(fd);
        fd = -1;
        started = 0;
        count = 0;
        result = 1;
    }
    pthread_mutex_unlock(&lock);
    return result;
}

uint32_t VCI_InitCAN(uint32_t type, uint32_t index, uint32_t channel, VCI_INIT_CONFIG *config)
{
    uint32_t result = 0;
    pthread_mutex_lock(&lock);
    if (ours(type, index, channel) && config)
    {
        /* SJA1000: Timing0 = SJW << 6 | BRP, Timing1 = SAM << 7 | TSEG2 << 4 | TSEG1. */
        unsigned brp = config->Timing0 & 0x3F, tseg1 = config->Timing1 & 0x0F, tseg2 = (config->Timing1 >> 4) & 0x07;
        bitrate = 16000000u / (2 * (brp + 1)) / (3 + tseg1 + tseg2);
        started = 0;
        result = 1;
    }
    pthread_mutex_unlock(&lock);
    return result;
}

uint32_t VCI_StartCAN(uint32_t type, uint32_t index, uint32_t channel)
{
    uint32_t result = 0;
    pthread_mutex_lock(&lock);
    if (ours(type, index, channel) && bitrate)
    {
        pump();
        started = 1;
        result = 1;
    }
    pthread_mutex_unlock(&lock);
    return result;
}

uint32_t VCI_Transmit(uint32_t type, uint32_t index, uint32_t channel, VCI_CAN_OBJ *frames, uint32_t length)
{
    uint32_t sent = 0;
    pthread_mutex_lock(&lock);
    if (ours(type, index, channel) && started)
        for (; sent < length; sent++)
        {
            uint8_t d[DATAGRAM];
            put32(d, bitrate);
            put32(d + 4, frames[sent].ID);
            d[8] = frames[sent].ExternFlag;
            d[9] = frames[sent].RemoteFlag;
            d[10] = frames[sent].DataLen > 8 ? 8 : frames[sent].DataLen;
            memcpy(d + 11, frames[sent].Data, 8);
            if (sendto(fd, d, sizeof d, 0, (struct sockaddr *)&peer, sizeof peer) != sizeof d)
                break;
        }
    pthread_mutex_unlock(&lock);
    return sent;
}

uint32_t VCI_GetReceiveNum(uint32_t type, uint32_t index, uint32_t channel)
{
    uint32_t result = 0;
    pthread_mutex_lock(&lock);
    if (ours(type, index, channel))
    {
        pump();
        result = count;
    }
    pthread_mutex_unlock(&lock);
    return result;
}

uint32_t VCI_Receive(uint32_t type, uint32_t index, uint32_t channel, VCI_CAN_OBJ *frames, uint32_t length, int wait)
{
    uint32_t taken = 0;
    pthread_mutex_lock(&lock);
    if (ours(type, index, channel))
    {
        pump();
        if (count == 0 && wait > 0 && started)
        {
            /* The wait holds the lock, so a close waits for it and then frees the port at once. */
            struct pollfd p = { fd, POLLIN, 0 };
            poll(&p, 1, wait);
            pump();
        }
        for (; taken < length && count > 0; taken++, count--, head = (head + 1) % BUFFER_FRAMES)
            frames[taken] = buffer[head];
    }
    pthread_mutex_unlock(&lock);
    return taken;
}

uint32_t VCI_ClearBuffer(uint32_t type, uint32_t index, uint32_t channel)
{
    uint32_t result = 0;
    pthread_mutex_lock(&lock);
    if (ours(type, index, channel))
    {
        pump();
        count = 0;
        result = 1;
    }
    pthread_mutex_unlock(&lock);
    return result;
}
