/*
 * Talks to a flash memory by sending command bytes over I2C to the device at Camif.I2CAddress.
 * Commands carry little-endian 24-bit addresses, and replies are read back or polled. It calls
 * Camif.I2CWriteBuf and Camif.I2CReadBuf directly, so there is no dummy check or shared open and
 * close, and the dongle must already be open. Each bus step repeats while it fails and returns -1
 * once the retry count is used up; a full success returns 0. Write sends the data, waits for Check
 * to be accepted, then polls Status until both status bytes are zero.
 */
using System.Threading;
using System.Windows.Forms;
using CamIf;

namespace SPIFlash
{
    public class Flash
    {
        /// <summary>
        /// Holds a 4-byte header plus at most 65 data bytes, and is shared by every Write call. A
        /// size above 65 makes the copy throw IndexOutOfRangeException.
        /// </summary>
        static byte[] tmpbuffer = new byte[69];

        /// <summary>
        /// Loops test i &gt; retries, so a step fails only after 101 failed attempts; the count
        /// stays within a byte.
        /// </summary>
        static byte retries = 100;

        static public int Read(uint address, byte[] buffer, byte size)
        {
            byte i = 0;
            // The address goes low byte first and bits above 23 are dropped; for example, 0x012345
            // is sent as 0x45, 0x23, 0x01, followed by size.
            byte[] data = { 0x41, (byte)(address & 0xFF), (byte)((address >> 8) & 0xFF), (byte)((address >> 16) & 0xFF), size };

            while (Camif.I2CWriteBuf(5, data) == false)
            {
                i++;
                if (i > retries)
                {
                    return (-1);
                }
            }

            i = 0;
            // A subaddress size of 0 means the command is not sent again. The size bytes arrive in
            // buffer, which must be at least that long.
            while (Camif.I2CReadBuf(0, data, size, buffer) == false)
            {
                i++;
                if (i > retries)
                {
                    return (-1);
                }
            }

            if (Check(1) == false)
            {
                return (-1);
            }

            return 0;
        }

        static public int Write(uint address, byte[] buffer, byte size)
        {
            byte i = 0;
            byte[] data = { 0x40, (byte)(address & 0xFF), (byte)((address >> 8) & 0xFF), (byte)((address >> 16) & 0xFF) };
            byte result = 0;
            byte[] longstatus = new byte[2];
            bool isbusy = true;

            for (i = 0; i < 4; i++)
                tmpbuffer[i] = data[i];

            for (i = 0; i < size; i++)
                tmpbuffer[4 + i] = buffer[i];

            // With size at most 65, 4 + size fits the 69-byte tmpbuffer and the byte cast.
            while (Camif.I2CWriteBuf((byte)(4 + size), tmpbuffer) == false)
            {
                result++;
                if (result > retries)
                {
                    MessageBox.Show("Flash I2CWriteBuf \n", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return (-1);
                }
            }

            if (Check(1) == false)
            {
                MessageBox.Show("Flash I2C check \n", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return (-1);
            }


            // Busy-wait on the flash status until both status bytes are zero, sleeping 1 ms per
            // poll for about 100 ms in total. A failed Status call counts as busy.
            result = 0;
            while (isbusy == true)
            {
                if ((Status(longstatus) == 0) && (longstatus[0] == 0x00) && (longstatus[1] == 0x00))
                {
                    isbusy = false;
                }
                else
                {
                    Thread.Sleep(1);
                    result++;
                    if (result > retries)
                    {
                        MessageBox.Show("Flash I2C status \n", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return (-1);
                    }
                }
            }
            return (0);
        }

        /// <summary>
        /// Writes one zero byte until the device accepts it, sleeping mysleep ms after each
        /// failure. That is at most 100 sleeps, so Check(1) waits about 100 ms and Check(200) about
        /// 20 s.
        /// </summary>
        static private bool Check(int mysleep)
        {
            byte result = 0;
            byte[] buffer = new byte[2];
            while (Camif.I2CWriteBuf(1, buffer) == false)
            {
                result++;
                if (result > retries)
                {
                    return false;
                }
                Thread.Sleep(mysleep);
            }
            return true;
        }

        /// <summary>
        /// Sends the range address1 to address2 as two 24-bit little-endian values, waits up to
        /// about 20 s for the device to accept a probe, then reads two bytes. These are stored
        /// little-endian in crc[0]: bytes 0x34, 0x12 give 0x1234. crc must have at least one
        /// element.
        /// </summary>
        static public int CRC(uint address1, uint address2, ushort[] crc)
        {
            byte[] data =
            {
                0x47,
                (byte)(address1 & 0xFF),
                (byte)((address1 >> 8) & 0xFF),
                (byte)((address1 >> 16) & 0xFF),
                (byte)(address2 & 0xFF),
                (byte)((address2 >> 8) & 0xFF),
                (byte)((address2 >> 16) & 0xFF)
            };
            byte[] crcbuffer = new byte[2];
            byte result = 0;
            while (Camif.I2CWriteBuf(7, data) == false)
            {
                result++;
                if (result > retries)
                {
                    return -1;
                }
            }
            if (Check(200) == false)
                return -1;

            result = 0;
            while (Camif.I2CReadBuf(0, data, 2, crcbuffer) == false)
            {
                result++;
                if (result > retries)
                {
                    return -1;
                }
            }
            crc[0] = (ushort)(crcbuffer[0] | (crcbuffer[1] << 8));
            return 0;
        }

        /// <summary>
        /// Sends 0x43 followed by the selector byte, then reads three bytes. For idtype true the
        /// last two bytes are returned; otherwise the first two. id must have at least two
        /// elements.
        /// </summary>
        static public int ID(bool idtype, byte[] id)
        {
            byte[] buffer = new byte[3];
            byte mydata = (idtype == true) ? (byte)0x9F : (byte)0x90;
            byte[] data = { 0x43, mydata };
            byte result = 0;

            while (Camif.I2CReadBuf(2, data, 3, buffer) == false)
            {
                result++;
                if (result > retries)
                {
                    return -1;
                }
            }

            if (idtype == true)
            {
                id[0] = buffer[1];
                id[1] = buffer[2];
            }
            else
            {
                id[0] = buffer[0];
                id[1] = buffer[1];
            }

            return 0;
        }

        static public int Status(byte[] status)
        {
            byte[] buffer = new byte[2];
            byte[] data = { 0x45, 0x00 };
            byte result = 0;

            // A subaddress size of 1 means only 0x45 is sent; the second byte of data is not
            // transmitted.
            while (Camif.I2CReadBuf(1, data, 2, buffer) == false)
            {
                result++;
                if (result > retries)
                {
                    return -1;
                }
            }
            status[0] = buffer[0];
            status[1] = buffer[1];
            return 0;
        }

        /// <summary>
        /// Returns as soon as the command is accepted. Unlike Write, it does not call Check or poll
        /// Status.
        /// </summary>
        static public int Erase()
        {
            byte[] data = { 0x42, 0x01 };
            byte result = 0;

            while (Camif.I2CWriteBuf(2, data) == false)
            {
                result++;
                if (result > retries)
                {
                    return -1;
                }
            }
            return 0;
        }
    }
}
