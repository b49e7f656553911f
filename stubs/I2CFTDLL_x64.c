/*
 * Stand-in for the USB-to-I2C adapter library (I2CFTDLL_x64.dll) and the camera behind it.
 * It is not the adapter's driver: one adapter is listed, and a simulated camera answers at
 * I2C address 0x70 with the commands CamIf and SPIFlash send. The build compiles it with gcc
 * into libI2CFTDLL_x64.so beside the assemblies, where Mono finds it for the DllImport name.
 * Set I2CSTUB_TRACE to print each transfer to stderr.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define CAMERA 0x70
#define PASSWORD 0x1234
#define CRC_END 0xF42F

static uint8_t reg[256];
static uint8_t nvm[4][256];
static uint8_t mcu[0x10000];
static uint8_t spi[0x100000];
static uint8_t serial[16];
static int started, upgrader, bootloader, erase_busy;
static uint8_t answer[256];
static int answer_len;

static void start(void)
{
    int i;
    if (started)
        return;
    started = 1;
    /* Crop 1920 x 1080, 30 fps, camera type 2, versions MCU 1.2, ISP 3.4, NVM 5.6. */
    reg[0xD0] = 0x04; reg[0xD1] = 0x38; reg[0xD2] = 0x07; reg[0xD3] = 0x80;
    reg[0xF1] = 2; reg[0xF2] = 30;
    reg[0xFF] = 1; reg[0xFE] = 2; reg[0xED] = 3; reg[0xEC] = 4; reg[0xEF] = 5; reg[0xEE] = 6;
    for (i = 0; i < 4; i++)
        memcpy(nvm[i], reg, 256);
    for (i = 0; i < 16; i++)
        serial[i] = (uint8_t)(0x10 * i + i);
    memset(mcu, 0xFF, sizeof mcu);
    memset(spi, 0xFF, sizeof spi);
}

/* CRC-16/CCITT-FALSE: poly 0x1021, init 0xFFFF. */
static uint16_t crc16(const uint8_t *p, uint32_t n)
{
    uint16_t crc = 0xFFFF;
    int b;
    while (n--)
    {
        crc ^= (uint16_t)(*p++ << 8);
        for (b = 0; b < 8; b++)
            crc = (crc & 0x8000) ? (uint16_t)((crc << 1) ^ 0x1021) : (uint16_t)(crc << 1);
    }
    return crc;
}

static void answer_crc(uint16_t crc)
{
    answer[0] = (uint8_t)(crc & 0xFF);
    answer[1] = (uint8_t)(crc >> 8);
    answer_len = 2;
}

static int password_set(void)
{
    return (reg[0xFD] << 8 | reg[0xFC]) == PASSWORD;
}

static void trace(const char *dir, uint8_t addr, const uint8_t *sub, int subsize, const uint8_t *data, int size, int result)
{
    int i;
    if (!getenv("I2CSTUB_TRACE"))
        return;
    fprintf(stderr, "i2c %s %02X sub", dir, addr);
    for (i = 0; i < subsize; i++)
        fprintf(stderr, " %02X", sub[i]);
    fprintf(stderr, " data");
    for (i = 0; i < size; i++)
        fprintf(stderr, " %02X", data[i]);
    fprintf(stderr, " -> %d\n", result);
}

static void write_register(uint8_t r, uint8_t v)
{
    reg[r] = v;
    if (r == 0x47)
    {
        /* Exposure: 0x48..0x4B hold the value x 256, low byte first. */
        reg[0x48] = 0; reg[0x49] = v; reg[0x4A] = 0; reg[0x4B] = 0;
    }
    else if (r == 0xEB && v == 0x81)
        upgrader = 1;
    else if (r == 0xF0)
    {
        if (v == 5 || v == 0x99)
            memcpy(reg, nvm[0], 256);
        else if (v == 6)
        {
            memcpy(nvm[0], nvm[2], 256);
            memcpy(reg, nvm[0], 256);
        }
        else if (v == 8)
            memcpy(reg, nvm[1], 256);
        else if (v == 0xA5 && password_set())
            bootloader = 1;
        if (v == 0x99)
            upgrader = 0;
    }
}

static uint8_t read_register(uint8_t r)
{
    if (r == 0xE9)
    {
        if (reg[0xE8] == 2)
            return (uint8_t)(upgrader ? 1 : 0);
        if (reg[0xE8] == 1)
            return (uint8_t)(password_set() ? 3 : 0);
        return 0;
    }
    return reg[r];
}

static uint32_t addr24(const uint8_t *p)
{
    return (uint32_t)(p[0] | p[1] << 8 | p[2] << 16);
}

static int camera_write(const uint8_t *d, int n)
{
    uint32_t a, b;
    if (n == 1 && d[0] == 0x00)
        return 0;
    if (bootloader)
    {
        if (d[0] == 0x44 && n == 2)
            memset(mcu, 0xFF, sizeof mcu);
        else if (d[0] == 0x38 && n >= 3)
        {
            a = (uint32_t)(d[2] << 8 | d[1]);
            if (a + (uint32_t)(n - 3) > sizeof mcu)
                return 1;
            memcpy(mcu + a, d + 3, (size_t)(n - 3));
        }
        else if (d[0] == 0x41)
            answer_crc(crc16(mcu, CRC_END + 1));
        else if (d[0] == 0x46 && n == 2)
            bootloader = 0;
        else
            return 1;
        return 0;
    }
    if (d[0] == 0x30 && n == 3)
        write_register(d[1], d[2]);
    else if (d[0] == 0x50 && n >= 3 && d[1] < 4 && d[2] + n - 3 <= 256)
        memcpy(nvm[d[1]] + d[2], d + 3, (size_t)(n - 3));
    else if (upgrader && d[0] == 0x41 && n == 5)
    {
        a = addr24(d + 1);
        if (a + d[4] > sizeof spi)
            return 1;
        memcpy(answer, spi + a, d[4]);
        answer_len = d[4];
    }
    else if (upgrader && d[0] == 0x40 && n >= 4)
    {
        a = addr24(d + 1);
        if (a + (uint32_t)(n - 4) > sizeof spi)
            return 1;
        memcpy(spi + a, d + 4, (size_t)(n - 4));
    }
    else if (upgrader && d[0] == 0x42 && n == 2 && d[1] == 0x01)
    {
        memset(spi, 0xFF, sizeof spi);
        erase_busy = 2;
    }
    else if (upgrader && d[0] == 0x47 && n == 7)
    {
        a = addr24(d + 1);
        b = addr24(d + 4);
        if (b < a || b >= sizeof spi)
            return 1;
        answer_crc(crc16(spi + a, b - a + 1));
    }
    else
        return 1;
    return 0;
}

static int camera_read(const uint8_t *s, int subsize, uint8_t *buf, int n)
{
    uint32_t a;
    if (subsize == 0)
    {
        if (n > answer_len)
            return 1;
        memcpy(buf, answer, (size_t)n);
        return 0;
    }
    if (bootloader)
    {
        if (s[0] == 0x47 && subsize == 1 && n == 2)
        {
            buf[0] = 0xA5;
            buf[1] = 0x5A;
        }
        else if (s[0] == 0x39 && subsize == 4 && n <= s[3])
        {
            a = (uint32_t)(s[2] << 8 | s[1]);
            if (a + (uint32_t)n > sizeof mcu)
                return 1;
            memcpy(buf, mcu + a, (size_t)n);
        }
        else
            return 1;
        return 0;
    }
    if (s[0] == 0x31 && subsize == 2 && n == 1)
        buf[0] = read_register(s[1]);
    else if (s[0] == 0x61 && subsize == 1 && n == 16)
        memcpy(buf, serial, 16);
    else if (s[0] == 0x51 && subsize == 4 && s[1] < 4 && n <= s[3] && s[2] + n <= 256)
        memcpy(buf, nvm[s[1]] + s[2], (size_t)n);
    else if (upgrader && s[0] == 0x45 && n == 2)
    {
        buf[0] = (uint8_t)(erase_busy > 0 ? 0x01 : 0x00);
        buf[1] = 0x00;
        if (erase_busy > 0)
            erase_busy--;
    }
    else if (upgrader && s[0] == 0x43 && subsize == 2 && n == 3)
    {
        buf[0] = 0xEF;
        buf[1] = (uint8_t)(s[1] == 0x9F ? 0x40 : 0x13);
        buf[2] = (uint8_t)(s[1] == 0x9F ? 0x14 : 0x00);
    }
    else
        return 1;
    return 0;
}

int i2cList(void)
{
    start();
    return 1;
}

int i2cOpen(uint8_t device_number, uint32_t speed, uint16_t retries)
{
    (void)speed; (void)retries;
    start();
    return device_number == 0 ? 0 : 1;
}

int i2cClose(uint8_t device_number)
{
    (void)device_number;
    return 0;
}

int i2cPing(uint8_t device_number, uint8_t deviceaddress)
{
    (void)device_number;
    return deviceaddress == CAMERA ? 1 : 0;
}

int i2cRead(uint8_t device_number, uint8_t deviceaddress, uint8_t subaddresssize, uint8_t *psubaddress, uint8_t readsize, uint8_t *preadbuf)
{
    int result = 1;
    (void)device_number;
    start();
    if (deviceaddress == CAMERA)
        result = camera_read(psubaddress, subaddresssize, preadbuf, readsize);
    trace("read", deviceaddress, psubaddress, subaddresssize, preadbuf, result ? 0 : readsize, result);
    return result;
}

int i2cWrite(uint8_t device_number, uint8_t deviceaddress, uint8_t subaddresssize, uint8_t *psubaddress, uint8_t writesize, uint8_t *pwritebuf)
{
    int result = 1;
    (void)device_number; (void)subaddresssize; (void)psubaddress;
    start();
    if (deviceaddress == CAMERA)
        result = camera_write(pwritebuf, writesize);
    trace("write", deviceaddress, NULL, 0, pwritebuf, writesize, result);
    return result;
}
