/*
 * Wraps a native I2C dongle library in static methods that read and write bytes on the device at
 * I2CAddress, and shows a warning box when a transfer fails. All methods share static state.
 * DongleDummy makes the guarded methods return at once without touching the bus. DongleOpened
 * records whether the dongle handle is open. DongleShare makes each guarded transfer open the
 * dongle before the call and close it after. Connect lists the dongles and, when not sharing,
 * opens the dongle once; after a failure sets DongleDummy, only GetDongleList (reached through
 * Connect) clears it again. I2CReadBuf and I2CWriteBuf skip all of this and only report success.
 */
using System;
using System.Threading;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CamIf
{
    public class Camif
    {
        /// <summary>
        /// The code below reads the native results this way: i2cOpen, i2cRead and i2cWrite give 0
        /// on success, i2cPing gives 1 when a device answers, and i2cList gives the number of
        /// dongles found.
        /// </summary>
        [DllImport("I2CFTDLL_x64.dll")]
        private static extern int i2cList();

        [DllImport("I2CFTDLL_x64.dll")]
        private static extern int i2cOpen(byte device_number, uint speed, ushort retries);

        [DllImport("I2CFTDLL_x64.dll")]
        private static extern int i2cClose(byte device_number);

        /// <summary>
        /// psubaddress carries subaddresssize bytes, and readsize bytes are placed into preadbuf,
        /// so the caller's buffer must be at least that long.
        /// </summary>
        [DllImport("I2CFTDLL_x64.dll")]
        private static extern int i2cRead(byte device_number, byte deviceaddress, byte subaddresssize, [MarshalAs(UnmanagedType.LPArray)] byte[] psubaddress, byte readsize, [MarshalAs(UnmanagedType.LPArray)] byte[] preadbuf);

        [DllImport("I2CFTDLL_x64.dll")]
        private static extern int i2cWrite(byte device_number, byte deviceaddress, byte subaddresssize, [MarshalAs(UnmanagedType.LPArray)] byte[] psubaddress, byte writesize, [MarshalAs(UnmanagedType.LPArray)] byte[] pwritebuf);

        [DllImport("I2CFTDLL_x64.dll")]
        private static extern int i2cPing(byte device_number, byte deviceaddress);

        [DllImport("I2CFTDLL_x64.dll")]
        private static extern int i2cGetRetries(byte device_number, byte deviceaddress);


        static public readonly byte WRITEFLASH = 0x38;
        static public readonly byte READFLASH = 0x39;
        static public readonly byte CALCCRC = 0x41;
        static public readonly byte ERASEFLASH = 0x44;
        static public readonly byte REBOOT = 0x46;
        static public readonly byte BOOTID = 0x47;

        static public readonly ushort CRC_ADDRESS = 0xF430;
        /// <summary>
        /// Set only by a successful UseDongle and cleared by CloseDongle or a failed open, so
        /// CloseDongle calls i2cClose at most once per open.
        /// </summary>
        static bool DongleOpened = false;
        /// <summary>
        /// While true, every guarded transfer method returns early with a default result. It is set
        /// when no dongle is listed or after a failed open or transfer.
        /// </summary>
        static public bool DongleDummy = false;
        static public byte DongleNumber = 0;
        /// <summary>
        /// UseDongle multiplies this by 1000 before passing it to i2cOpen, so the default 100 is
        /// passed as 100000.
        /// </summary>
        static public uint DongleSpeed = 100;
        static public ushort DongleRetries = 10;
        static public byte I2CAddress = 0x70;
        static public Int32 NrofDongles = 0;
        static public bool DongleShare = false; //shares dongle wit other camreg programs
        /// <summary>
        /// FindI2C fills this list. Responding addresses are packed from index 0 and the other
        /// slots are zeroed; the 128 slots match the 128 even addresses it scans.
        /// </summary>
        static public byte[] I2CList = new byte[128];

        static public void GetDongleList()
        {
            // A count of zero means nothing can be opened, so dummy mode is switched on and later
            // transfers do nothing.
            NrofDongles = i2cList();
            if (NrofDongles == 0)
            {
                DongleDummy = true;
                return;
            }
            else
                DongleDummy = false;
        }
        static public void UseDongle()
        {
            // With dummy mode on and no handle open, no open is tried. This keeps Connect from
            // opening when GetDongleList found no dongle.
            if ((DongleDummy == true) && (DongleOpened == false))
                return;
            // Any nonzero result is taken as failure. The handle is then marked closed and dummy
            // mode is switched on, so later transfers return at once until Connect is called.
            if (i2cOpen(DongleNumber, (DongleSpeed * 1000), DongleRetries) != 0)
            {
                DongleOpened = false;
                DongleDummy = true;
                MessageBox.Show("Access to I2CDongel failed!\n\nI2C is now disconnected.\nPress connect button to re-connect.", "Warning");
                return;
            }
            DongleOpened = true;
        }
        static public void CloseDongle()
        {
            if (DongleOpened == true)
            {
                i2cClose(DongleNumber);
                DongleOpened = false;
            }
        }

        /// <summary>
        /// In shared mode Connect leaves the dongle closed, because each guarded transfer opens and
        /// closes it itself.
        /// </summary>
        static public void Connect()
        {
            // CloseDongle clears DongleOpened; UseDongle below sets the flag again when it
            // succeeds.
            if (DongleOpened == true)
                CloseDongle();
            GetDongleList();
            if (DongleShare == false)
                UseDongle();
        }

        static public bool CameraConnected()
        {
            bool connected = false;
            if (DongleDummy == true)
                return (false);
            if (DongleShare == true)
                UseDongle();
            // Only a result of exactly 1 counts as connected. Dummy mode always reports false
            // without pinging.
            if (i2cPing(DongleNumber, I2CAddress) == 1)
                connected = true;
            if (DongleShare == true)
                CloseDongle();
            return (connected);
        }

        /// <summary>
        /// Sends the two-byte subaddress {0x31, Address} and reads one byte; for example,
        /// ReadReg(0x13) sends 0x31, 0x13. In dummy mode it returns 0, which a caller cannot tell
        /// apart from a register that holds 0.
        /// </summary>
        static public byte ReadReg(byte Address)
        {
            byte[] commandbuff = new byte[1];
            byte[] subadressbuff = new byte[2] { 0x31, 0x00 };
            subadressbuff[1] = Address;
            if (DongleDummy == true)
                return (0);
            if (DongleShare == true)
                UseDongle();
            if (i2cRead(DongleNumber, I2CAddress, 2, subadressbuff, 1, commandbuff) != 0)
            {
                MessageBox.Show("Access to I2CDongel failed!\n\nI2C is now disconnected.\nPress connect button to re-connect.", "Warning");
                DongleDummy = true;
            }
            if (DongleShare == true)
                CloseDongle();
            return (commandbuff[0]);
        }

        /// <summary>
        /// In dummy mode it returns true without reading. After a transfer it returns true if the
        /// transfer succeeded, and false if it failed and switched dummy mode on.
        /// </summary>
        static public bool ReadBuf(byte subadr_size, byte[] subadr, byte read_size, byte[] readbuf)
        {
            if (DongleDummy == true)
                return DongleDummy;
            if (DongleShare == true)
                UseDongle();
            if (i2cRead(DongleNumber, I2CAddress, subadr_size, subadr, read_size, readbuf) != 0)
            {
                MessageBox.Show("Access to I2CDongel failed!\n\nI2C is now disconnected.\nPress connect button to re-connect.", "Warning");
                DongleDummy = true;
            }
            if (DongleShare == true)
                CloseDongle();
            return (!DongleDummy);
        }

        /// <summary>
        /// No dummy check, no shared open or close and no message box. The dongle must already be
        /// open, and the caller handles retries, as the flash routines do.
        /// </summary>
        static public bool I2CReadBuf(byte subadr_size, byte[] subadr, byte read_size, byte[] readbuf)
        {
            if (i2cRead(DongleNumber, I2CAddress, subadr_size, subadr, read_size, readbuf) != 0)
            {
                return (false);
            }
            return (true);
        }

        /// <summary>
        /// The whole message {0x30, Address, value} goes out as write data with a zero-length
        /// subaddress; subadressbuff is only a one-byte placeholder. For example, WriteReg(0x01,
        /// 0x80) sends 0x30, 0x01, 0x80.
        /// </summary>
        static public void WriteReg(byte Address, byte value)
        {
            byte[] commandbuff = { 0x30, 0x00, 0x00 };
            byte[] subadressbuff = new byte[1];
            commandbuff[1] = Address;
            commandbuff[2] = value;
            if (DongleDummy == true)
                return;
            if (DongleShare == true)
                UseDongle();
            if (i2cWrite(DongleNumber, I2CAddress, 0, subadressbuff, 3, commandbuff) != 0)
            {
                MessageBox.Show("Access to I2CDongel failed!\n\nI2C is now disconnected.\nPress connect button to re-connect.", "Warning");
                DongleDummy = true;
            }
            if (DongleShare == true)
                CloseDongle();
        }

        static public bool WriteBuf(byte write_size, byte[] writebuf)
        {
            byte[] subadressbuff = new byte[1];
            if (DongleDummy == true)
                return DongleDummy;
            if (DongleShare == true)
                UseDongle();
            if (i2cWrite(DongleNumber, I2CAddress, 0, subadressbuff, write_size, writebuf) != 0)
            {
                MessageBox.Show("Access to I2CDongel failed!\n\nI2C is now disconnected.\nPress connect button to re-connect.", "Warning");
                DongleDummy = true;
            }
            if (DongleShare == true)
                CloseDongle();
            return (!DongleDummy);
        }

        /// <summary>
        /// Like WriteBuf but without dummy, sharing or message handling. The dongle must already be
        /// open.
        /// </summary>
        static public bool I2CWriteBuf(byte write_size, byte[] writebuf)
        {
            byte[] subadressbuff = new byte[1];
            if (i2cWrite(DongleNumber, I2CAddress, 0, subadressbuff, write_size, writebuf) != 0)
            {
                return (false);
            }
            return (true);
        }

        /// <summary>
        /// Writes a single zero byte until the device accepts it, for at most 100 attempts. The
        /// first 50 failures retry immediately; failures 51 to 100 each sleep 1 ms, so about 50 ms
        /// of sleeping in all. Returns false only when all 100 attempts fail, and true in dummy
        /// mode.
        /// </summary>
        static public bool WaitForI2C()
        {
            int count = 0;
            int wait = 100;
            bool wait_ok = false;
            byte[] subadressbuff = new byte[1];
            byte[] writebuffer = new byte[1];

            if (DongleDummy == true)
                return (true);
            if (DongleShare == true)
                UseDongle();
            while ((count < wait) && (i2cWrite(DongleNumber, I2CAddress, 0, subadressbuff, 1, writebuffer) != 0))
            {
                count++;
                if (count > (wait >> 1))
                {
                    Thread.Sleep(1);
                }
            }
            if (count >= wait)
            {
                wait_ok = false;
            }
            else
            {
                wait_ok = true;
            }

            if (DongleShare == true)
                CloseDongle();
            return (wait_ok);
        }


        /// <summary>
        /// A single attempt of the same one-zero-byte probe as WaitForI2C, with no retry.
        /// </summary>
        static public bool CheckI2C()
        {
            bool status = false;
            byte[] subadressbuff = new byte[1];
            byte[] writebuffer = new byte[1];

            if (DongleDummy == true)
                return (true);
            if (DongleShare == true)
                UseDongle();
            if (i2cWrite(DongleNumber, I2CAddress, 0, subadressbuff, 1, writebuffer) == 0)
                status = true;

            if (DongleShare == true)
                CloseDongle();
            return (status);
        }

        static public void FindI2C()
        {
            ushort count = 0;
            if (DongleDummy == true)
                return;
            if (DongleShare == true)
                UseDongle();
            // Scans the even addresses 0 to 254. The slot cleared at i2c >> 1 is never below
            // count, so hits already stored are kept. For example, if only 0x70 and 0xA0 answer,
            // I2CList[0] = 0x70, I2CList[1] = 0xA0 and every other slot is 0.
            for (ushort i2c = 0; i2c < 255; i2c += 2)
            {
                I2CList[i2c >> 1] = 0;
                if (i2cPing(DongleNumber, (byte)i2c) == 1)
                    I2CList[count++] = (byte)i2c;
            }
            if (DongleShare == true)
                CloseDongle();
        }

    }
}
