/*
 * Stand-in for the USBXpress library (SiUSBXp.dll) and the radio units behind it, for machines
 * with no such device or driver. It simulates two attached units: device 0, a bodypack ("eab0"),
 * and device 1, an aircraftpack ("eab1"). Each holds its parameters as value texts and answers
 * the frames that CParameter sends: kind ('R', 'W' or 'C'), parameter number, length n, n bytes of
 * value text, and a checksum byte (sum of all bytes before it, modulo 256).
 * It also exports GetTickCount and Sleep, which the program imports from kernel32.dll.
 * Built as libSiUSBXp.so and loaded with LD_PRELOAD, which also serves DllImport("SiUSBXp.dll").
 */
#include <string.h>
#include <time.h>
#include <unistd.h>

#define NUM_UNITS 2

struct unit
{
    const char *product;
    char value[256][256];       /* value text of each parameter */
    char pending[256][256];     /* written values, stored by command 70 */
    unsigned char known[256];   /* the unit has this parameter */
    unsigned char is_pending[256];
    int open;
    unsigned char rx[260];      /* reply waiting to be read */
    unsigned int rx_len;
};

static struct unit units[NUM_UNITS];

static void set(struct unit *u, unsigned char number, const char *text)
{
    strcpy(u->value[number], text);
    u->known[number] = 1;
}

/* Factory values, inside the ranges of the form's spinners. */
__attribute__((constructor)) static void factory(void)
{
    units[0].product = "eab0";
    set(&units[0], 50, "123");  /* software version */
    set(&units[0], 52, "1234"); /* ID */
    set(&units[0], 55, "100");  /* RF power */
    set(&units[0], 56, "8");    /* mic sensitivity */
    set(&units[0], 57, "12");   /* side tone */
    set(&units[0], 58, "5");    /* startup volume */
    set(&units[0], 60, "80");   /* RSSI */
    set(&units[0], 61, "37");   /* raw battery, tenths of a volt */
    set(&units[0], 64, "1");    /* PTT selection */

    units[1].product = "eab1";
    set(&units[1], 50, "105");
    set(&units[1], 52, "2345");
    set(&units[1], 55, "90");
    set(&units[1], 58, "7");
    set(&units[1], 60, "65");
    set(&units[1], 61, "124");
}

static struct unit *unit_of(void *handle)
{
    int i;
    for (i = 0; i < NUM_UNITS; i++)
        if (handle == &units[i] && units[i].open)
            return &units[i];
    return 0;
}

static unsigned char checksum(const unsigned char *buff, unsigned int length)
{
    unsigned char crc = 0;
    while (length--)
        crc += *buff++;
    return crc;
}

static void reply(struct unit *u, unsigned char kind, unsigned char number, const char *text)
{
    unsigned int n = strlen(text);
    u->rx[0] = kind;
    u->rx[1] = number;
    u->rx[2] = n;
    memcpy(u->rx + 3, text, n);
    u->rx[n + 3] = checksum(u->rx, n + 3);
    u->rx_len = n + 4;
}

/* Answers one request frame; a frame that is malformed, has a bad checksum or names an unknown
 * parameter gets no reply. */
static void answer(struct unit *u, const unsigned char *frame, unsigned int length)
{
    unsigned char number = frame[1];
    char text[256];
    unsigned int i, n = 0;
    int p;

    if (length < 4 || length != frame[2] + 4u || checksum(frame, length - 1) != frame[length - 1])
        return;
    for (i = 0; i < frame[2]; i++)
        if (frame[3 + i] != '.')
            text[n++] = frame[3 + i];
    text[n] = 0;

    switch (frame[0])
    {
    case 'R':
        if (u->known[number])
            reply(u, 'R', number, u->value[number]);
        break;
    case 'W':
        if (u->known[number])
        {
            strcpy(u->pending[number], text);
            u->is_pending[number] = 1;
            reply(u, 'W', number, text);
        }
        break;
    case 'C':
        if (number == 70 && strcmp(text, "1") == 0)
        {
            for (p = 0; p < 256; p++)
                if (u->is_pending[p])
                {
                    strcpy(u->value[p], u->pending[p]);
                    u->is_pending[p] = 0;
                }
            reply(u, 'C', number, text);
        }
        break;
    }
}

int SI_GetNumDevices(unsigned int *num_devices)
{
    *num_devices = NUM_UNITS;
    return 0;
}

int SI_GetProductString(unsigned int device, void *buffer, unsigned int size)
{
    if (device >= NUM_UNITS || size == 0)
        return 1;
    strncpy(buffer, units[device].product, size);
    ((char *)buffer)[size - 1] = 0;
    return 0;
}

int SI_Open(unsigned int device, void **handle)
{
    if (device >= NUM_UNITS)
        return 1;
    units[device].open = 1;
    units[device].rx_len = 0;
    *handle = &units[device];
    return 0;
}

int SI_Close(void *handle)
{
    struct unit *u = unit_of(handle);
    if (!u)
        return 1;
    u->open = 0;
    return 0;
}

int SI_Write(void *handle, void *buffer, unsigned int length, unsigned int *written, void *overlapped)
{
    struct unit *u = unit_of(handle);
    if (!u)
        return 1;
    *written = length;
    answer(u, buffer, length);
    return 0;
}

int SI_Read(void *handle, void *buffer, unsigned int length, unsigned int *read, void *overlapped)
{
    struct unit *u = unit_of(handle);
    if (!u)
        return 1;
    if (length > u->rx_len)
        length = u->rx_len;
    memcpy(buffer, u->rx, length);
    memmove(u->rx, u->rx + length, u->rx_len - length);
    u->rx_len -= length;
    *read = length;
    return 0;
}

int SI_CheckRXQueue(void *handle, unsigned int *queue, unsigned int *queue_status)
{
    struct unit *u = unit_of(handle);
    if (!u)
        return 1;
    *queue = u->rx_len;
    *queue_status = u->rx_len > 0;
    return 0;
}

unsigned int GetTickCount(void)
{
    struct timespec now;
    clock_gettime(CLOCK_MONOTONIC, &now);
    return (unsigned int)(now.tv_sec * 1000 + now.tv_nsec / 1000000);
}

void Sleep(unsigned int milliseconds)
{
    usleep(milliseconds * 1000);
}
