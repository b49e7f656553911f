/*
 * Event handlers for one camera device's bench tool, in three groups: reading identity and version
 * registers, dumping, erasing and programming the SPI flash through the Flash class, and live
 * tuning of image-processing registers from track bars and check boxes. The three flash handlers
 * share one preamble: IsUpgraderModeEnabled must pass first. If CamIf.Camif.DongleShare is set, it
 * is cleared and UseDongle is called, and every later exit path calls CloseDongle and sets
 * DongleShare back to true. The AWB handlers share the awb_X_pos, awb_Y_pos, awb_X_size and
 * awb_Y_size fields to place an overlay panel. The BLC helpers map the bits of eight window
 * registers onto a grid of buttons and colour each button from blcweight.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SPIFlash;
using CamRegConst = CamRegs_Config.ConstReg;

namespace pctool_gui_24C23x_fpd_sdi
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Clears the read-size box when it is clicked, so a new size in KiB can be typed without
        /// deleting the old one first.
        /// </summary>
        private void textBox_spi_size_click(object sender, EventArgs e)
        {
            textBox_spi_read_size.Text = "";
        }

        /// <summary>
        /// Reads 16 serial bytes starting at the two-byte address {0x61, 0} and shows them as one
        /// hex string with the byte order reversed.
        /// </summary>
        private void button_read_serial_Click(object sender, EventArgs e)
        {
            int i = 0;
            int j = 15;
            byte[] sernum = new byte[16];
            byte[] sernum_reorder = new byte[16];
            byte[] addr = new byte[2] { 0x61, 0 };
            string sSernum = "";
            // ReadBuf is asked for 16 bytes into sernum; on a false return the text box is left
            // unchanged and an error box is shown.
            if (CamIf.Camif.ReadBuf(1, addr, 16, sernum))
            {
                i = 0;
                j = 0xF;
                // Reverses the buffer so that sernum[0] ends up last. For example, bytes 01 02 …
                // 10 are shown as 100F0E…0201.
                while (i < 16)
                {
                    sernum_reorder[j--] = sernum[i++];
                }

                // BitConverter.ToString yields "AA-BB-…". With the dashes removed, the box holds
                // exactly 32 hex characters.
                sSernum = BitConverter.ToString(sernum_reorder);
                textBox_serial.Text = sSernum.Replace("-", "");
            }
            else MessageBox.Show("Reading Serial number has failed!!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

        }
        private void button_read_version_Click(object sender, EventArgs e)
        {
            // Each version is built from two register reads joined as "major.minor". The MCU, ISP
            // and NVM pairs are read one after another, six reads in total.
            textBox_mcu_version.Text = String.Format("{0}.{1}", CamIf.Camif.ReadReg(CamReg.Camreg.REG_MICRO_SW_VERSION_MAJOR), CamIf.Camif.ReadReg(CamReg.Camreg.REG_MICRO_SW_VERSION_MINOR));
            textBox_isp_version.Text = String.Format("{0}.{1}", CamIf.Camif.ReadReg(CamReg.Camreg.REG_ISP_VERSION_MAJOR), CamIf.Camif.ReadReg(CamReg.Camreg.REG_ISP_VERSION_MINOR));
            textBox_nvm_version.Text = String.Format("{0}.{1}", CamIf.Camif.ReadReg(CamReg.Camreg.REG_NVM_VERSION_MAJOR), CamIf.Camif.ReadReg(CamReg.Camreg.REG_NVM_VERSION_MINOR));

        }

        /// <summary>
        /// Returns the read size from the text box as a count of KiB, which the caller multiplies
        /// by 1024. A blank, negative or non-numeric entry yields 0, because TryParse leaves the
        /// out value at 0 when it fails.
        /// </summary>
        private int Getspireadsize()
        {
            uint size = 0;
            try
            {
                uint.TryParse(textBox_spi_read_size.Text.Trim(), out size);
            }
            catch
            {
                return 0;
            }
            return (int)size;
        }

        /// <summary>
        /// Runs two status queries. Each writes a selector to REG_STATUS_CONTROL and then reads
        /// REG_STATUS_RESULT. Both must match their expected result (1, then 3), or the method
        /// returns false before touching the flash.
        /// </summary>
        private bool IsUpgraderModeEnabled()
        {
            int tmp;
            // The selector write must come before the read: the same result register is read for
            // both queries, and only the preceding control value tells them apart.
            CamIf.Camif.WriteReg(CamReg.Camreg.REG_STATUS_CONTROL, 2);
            tmp = CamIf.Camif.ReadReg(CamReg.Camreg.REG_STATUS_RESULT);
            if (tmp != 1) return false; //Sensor state not in Upgrader state

            CamIf.Camif.WriteReg(CamReg.Camreg.REG_STATUS_CONTROL, 1);
            tmp = CamIf.Camif.ReadReg(CamReg.Camreg.REG_STATUS_RESULT);
            if (tmp != 3) return false; //Password not set

            return true;
        }

        /// <summary>
        /// Dumps the first N KiB of SPI flash to a text file as hex rows of 16 bytes, with a
        /// comment header, showing progress on progressBar_spi.
        /// </summary>
        private void button_spi_read_Click(object sender, EventArgs e)
        {
            bool emergency = false;
            int size_of_dump;
            // Bytes per Flash.Read call and per output row. This is also the progress bar step, so
            // the bar reaches its Maximum (the byte count) exactly on the last row.
            byte size_of_one_dump = 16;
            byte[] status = new byte[2] { 0, 0 };

            if (IsUpgraderModeEnabled() == false)
            {
                MessageBox.Show("Password is not set or Camera is not in Upgrader state\n", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }

            // emergency records that the shared dongle was taken over here, so each return below
            // can close it and set DongleShare back.
            if (CamIf.Camif.DongleShare)
            {
                emergency = true;
                CamIf.Camif.DongleShare = false;
                CamIf.Camif.UseDongle();
            }

            // Orange marks the read as running. The erase and write buttons are reset to
            // transparent so that an earlier result colour is not mistaken for this one.
            button_spi_read.BackColor = Color.Orange;
            button_spi_read.Refresh();

            button_spi_erase.BackColor = Color.Transparent;
            button_spi_erase.Refresh();

            button_spi_write.BackColor = Color.Transparent;
            button_spi_write.Refresh();

            // A nonzero return from Flash.Status is treated as failure. The read button turns red
            // and nothing is read.
            if (Flash.Status(status) != 0) //Check busy bit
            {
                button_spi_read.BackColor = Color.Red;
                button_spi_read.Refresh();
                MessageBox.Show("Status: FAIL \n", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                if (emergency)
                {
                    CamIf.Camif.CloseDongle();
                    CamIf.Camif.DongleShare = true;
                }

                return;
            }

            // Example: entering 512 gives 524288 bytes, which is 32768 rows with addresses 00000
            // to 7FFF0.
            size_of_dump = 1024 * Getspireadsize();

            if (size_of_dump == 0)
            {
                MessageBox.Show("Enter the Size for Reading\n", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                button_spi_read.BackColor = Color.Transparent;
                button_spi_read.Refresh();

                if (emergency)
                {
                    CamIf.Camif.CloseDongle();
                    CamIf.Camif.DongleShare = true;
                }

                return;
            }

            // If the save dialog is cancelled, no file is written and control falls through to the
            // common cleanup after the using block.
            using (SaveFileDialog saveFileDialog1 = new SaveFileDialog())
            {
                string FilePath;

                saveFileDialog1.Filter = "img files (*.img)|*.img|All files (*.*)|*.*";
                saveFileDialog1.FilterIndex = 1;
                saveFileDialog1.RestoreDirectory = true;

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    FilePath = saveFileDialog1.FileName;

                    Stream fileStream = saveFileDialog1.OpenFile();

                    progressBar_spi.Value = 0;
                    // Maximum is in bytes and Step is 16, so each PerformStep after a row advances
                    // the bar by one row's worth of bytes.
                    progressBar_spi.Maximum = size_of_dump;
                    progressBar_spi.Minimum = 0;
                    progressBar_spi.Step = size_of_one_dump;

                    using (StreamWriter sw = new StreamWriter(fileStream))
                    {
                        byte[] raw_data = new byte[size_of_one_dump];
                        // The header lines all start with "//". This is the same marker
                        // button_spi_write_Click uses to tell header lines from data rows.
                        sw.WriteLine("//////////////////////////////////////////////////////");
                        sw.WriteLine("// Binary File " + FilePath);
                        sw.WriteLine("// Date & Time: " + DateTime.Now.ToString("d") + " " + DateTime.Now.ToString("T"));
                        sw.WriteLine("//");
                        sw.WriteLine("//////////////////////////////////////////////////////");

                        // Dumps of up to 0x100000 bytes (1024 KiB) use 5-digit addresses; larger
                        // ones use 6. The column header gets one more leading space in the 6-digit
                        // case, so the byte columns stay aligned under it.
                        if(size_of_dump <= 0x100000)   //1M~0.5MB
                            sw.WriteLine("//    00 01 02 03 04 05 06 07 08 09 0A 0B 0C 0D 0E 0F");
                        else
                            sw.WriteLine("//     00 01 02 03 04 05 06 07 08 09 0A 0B 0C 0D 0E 0F");

                        // i is the flash address of each 16-byte block: 0, 0x10, 0x20 and so on,
                        // up to but not including size_of_dump.
                        for (uint i = 0; i < size_of_dump; i += size_of_one_dump)
                        {
                            // On a read failure the dump stops at once. The rows already written
                            // stay in the file, which is closed as the using blocks unwind.
                            if (Flash.Read(i, raw_data, size_of_one_dump) != 0)
                            {
                                MessageBox.Show("Read FaileD  \n", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                progressBar_spi.Value = 0;

                                button_spi_read.BackColor = Color.Red;
                                button_spi_read.Refresh();

                                if (emergency)
                                {
                                    CamIf.Camif.CloseDongle();
                                    CamIf.Camif.DongleShare = true;
                                }

                                return;
                            }

                            string sdump;
                            // Example row for address 0x10 in a small dump: "00010 " followed by
                            // the 16 bytes as "AA-BB-…". The Replace below turns the dashes into
                            // spaces.
                            if (size_of_dump <= 0x100000)
                                sdump = String.Format("{0:X05} ", i) + BitConverter.ToString(raw_data);
                            else
                                sdump = String.Format("{0:X06} ", i) + BitConverter.ToString(raw_data);

                            sw.WriteLine(sdump.Replace('-', ' '));

                            progressBar_spi.PerformStep();
                            // DoEvents lets the form repaint the progress bar during the loop,
                            // which otherwise keeps the UI thread busy.
                            Application.DoEvents();
                        }
                    }
                }
            }

            // Common ending for a finished or cancelled dump: the bar and the button colour are
            // reset, and the dongle is handed back if it was taken here.
            progressBar_spi.Value = 0;
            progressBar_spi.Refresh();

            button_spi_read.BackColor = Color.Transparent;
            button_spi_read.Refresh();

            if (emergency)
            {
                CamIf.Camif.CloseDongle();
                CamIf.Camif.DongleShare = true;
            }
        }

        /// <summary>
        /// Starts a full chip erase, then polls Flash.Status once a second until both status bytes
        /// read zero. The button blinks orange and yellow while waiting and shows green on success
        /// or red on failure or timeout.
        /// </summary>
        private void button_spi_erase_Click(object sender, EventArgs e)
        {
            bool busy = true;
            byte[] status = new byte[2] { 0, 0 };
            // Counts polls that found the chip still busy; it drives the timeout check at the end
            // of each pass.
            byte action_cntr = 0;
            bool emergency = false;

            if (IsUpgraderModeEnabled() == false)
            {
                MessageBox.Show("Password is not set or Camera is not in Upgrader state\n", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }

            if (CamIf.Camif.DongleShare)
            {
                emergency = true;
                CamIf.Camif.DongleShare = false;
                CamIf.Camif.UseDongle();
            }

            button_spi_erase.BackColor = Color.Orange;
            button_spi_erase.Text = "Erasing";
            button_spi_erase.Refresh();

            // A nonzero return means the erase command itself failed, so no polling is done.
            if (Flash.Erase() != 0)
            {
                button_spi_erase.Text = "Erase SPI Flash";
                button_spi_erase.BackColor = Color.Red;
                button_spi_erase.Refresh();
                MessageBox.Show("Erasing : FAIL \n", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                if (emergency)
                {
                    CamIf.Camif.CloseDongle();
                    CamIf.Camif.DongleShare = true;
                }

                return;
            }

	        // busy is never cleared inside the loop; every way out is one of the return
	        // statements.
	        while(busy)
	        {
                // The one-second sleep sets the polling interval. Together with the counter limit
                // below, it bounds the wait at roughly 201 seconds.
                Thread.Sleep(1000);

                if (Flash.Status(status) != 0)
                {
                    button_spi_erase.Text = "Erase SPI Flash";
                    button_spi_erase.BackColor = Color.Red;
                    button_spi_erase.Refresh();
                    MessageBox.Show("Erasing : FAIL \n", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    if (emergency)
                    {
                        CamIf.Camif.CloseDongle();
                        CamIf.Camif.DongleShare = true;
                    }

                    return;
                }

                // Both status bytes being zero is taken as the end of the erase: the button turns
                // green and the handler returns.
                if (status[0] == 0 && status[1] == 0)
                {
                    button_spi_erase.Text = "Erase SPI Flash";
                    button_spi_erase.BackColor = Color.Green;
                    button_spi_erase.Refresh();

                    if (emergency)
                    {
                        CamIf.Camif.CloseDongle();
                        CamIf.Camif.DongleShare = true;
                    }
                    
                    return;
                }
                action_cntr++;
                // Swapping between orange and yellow on each busy poll makes the button blink once
                // per second as a sign of progress.
                if (button_spi_erase.BackColor == Color.Orange)
                    button_spi_erase.BackColor = Color.Yellow;
                else
                    button_spi_erase.BackColor = Color.Orange;

                button_spi_erase.Refresh();
                Application.DoEvents();

                // action_cntr reaches 201 after 201 busy polls. At that point the erase is
                // reported as timed out.
                if (action_cntr > 200)
                {
                    button_spi_erase.Text = "Erase SPI Flash";
                    button_spi_erase.BackColor = Color.Red;
                    button_spi_erase.Refresh();
                    MessageBox.Show("Erase Timeout : FAIL \n", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    if (emergency)
                    {
                        CamIf.Camif.CloseDongle();
                        CamIf.Camif.DongleShare = true;
                    }
                    
                    return;
                }
	        }

            button_spi_erase.Text = "Erase SPI Flash";
            button_spi_erase.BackColor = Color.Green;
            button_spi_erase.Refresh();

            if (emergency)
            {
                CamIf.Camif.CloseDongle();
                CamIf.Camif.DongleShare = true;
            }

        }

        /// <summary>
        /// Programs flash from a hex text file. Header lines starting with "//" may carry the row
        /// width, a CRC and the image size. Each other line is written with one Flash.Write call.
        /// After all lines, the handler asks the device for a CRC over the written size and
        /// compares it with the CRC from the file.
        /// </summary>
        private void button_spi_write_Click(object sender, EventArgs e)
        {
            // These are single-element arrays because Flash.CRC writes its result into an array.
            // crc_file uses the same form so the two can be compared element by element.
            ushort[] crc_file = new UInt16[1];
            ushort[] crc_sensor = new UInt16[1];
            bool emergency = false;

            byte full_row_length = 16;
            uint tmpaddress = 0;
            int size_of_dump = 0;
            // Holds the data bytes of one row, so a row can carry at most 64 bytes after its
            // address.
            byte[] data = new byte[64];

            // The upgrader check runs before the dongle is taken, so this early return has nothing
            // to hand back.
            if (IsUpgraderModeEnabled() == false)
            {
                MessageBox.Show("Password is not set or Camera is not in Upgrader state\n", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (CamIf.Camif.DongleShare)
            {
                emergency = true;
                CamIf.Camif.DongleShare = false;
                CamIf.Camif.UseDongle();
            }

            button_spi_write.BackColor = Color.Orange;
            button_spi_write.Refresh();

            button_spi_erase.BackColor = Color.Transparent;
            button_spi_erase.Refresh();


            using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
            {
                openFileDialog1.Filter = "img files (*.img)|*.img|All files (*.*)|*.*";
                openFileDialog1.FilterIndex = 1;
                openFileDialog1.RestoreDirectory = true;

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    //Create a file stream to read data from
                    Stream fileStream = openFileDialog1.OpenFile();

                    progressBar_spi.Value = 0;
                    // Provisional maximum, half the file length, until a "// Size" header replaces
                    // it.
                    progressBar_spi.Maximum = (int)(fileStream.Length / 2);
                    progressBar_spi.Minimum = 0;
                    progressBar_spi.Step = full_row_length;

                    using (StreamReader sr = new StreamReader(fileStream))
                    {
                        crc_file[0] = 0;
                        string line = String.Empty;
                        // Reads until the end of the stream, or until the first data row arrives
                        // without a CRC or Size header before it.
                        while (sr.Peek() >= 0)
                        {
                            line = sr.ReadLine().Trim();
                            if (line.StartsWith("//")) //comment line or patch header
                            {
                                // Reads the row width from the last column label of a header line,
                                // for example "0F" for 16 columns. It only sets the starting
                                // progress step; each data row later resets the step to its own
                                // byte count.
                                if (line.EndsWith("03"))
                                    full_row_length = 4;
                                else if (line.EndsWith("07"))
                                    full_row_length = 8;
                                else if (line.EndsWith("0F"))
                                    full_row_length = 16;
                                else if (line.EndsWith("1F"))
                                    full_row_length = 32;
                                else if (line.EndsWith("3F"))
                                    full_row_length = 64;

                                // Takes the last four characters of the CRC line as a hex value.
                                // For example, a line ending "1A2B" gives 0x1A2B.
                                if (line.StartsWith("// CRC"))
                                {
                                    string strCRC;
                                    strCRC = line.Substring(line.Length - 4, 4);
                                    crc_file[0] = (ushort)Convert.ToUInt32(strCRC, 16);
                                }

                                // The size is read as hex from the end of the line. Six digits are
                                // tried first.
                                if (line.StartsWith("// Size"))
                                {
                                    try
                                    {
                                        size_of_dump = Convert.ToInt32(line.Substring(line.Length - 6), 16);
                                    }
                                    catch
                                    {
                                        // If the six-character tail does not parse as hex, for
                                        // example because it includes the space before a 5-digit
                                        // size, the last five characters are used.
                                        size_of_dump = Convert.ToInt32(line.Substring(line.Length - 5), 16);
                                    }
                                    
                                    // The bar's range now follows the image size in bytes. Each
                                    // row's PerformStep adds that row's byte count.
                                    progressBar_spi.Maximum = size_of_dump+1;
                                }

                            }
                            else
                            {
                                // A data row that arrives before any CRC or Size header stops
                                // parsing. Because both values are still zero, the format check
                                // after the dialog rejects the file.
                                if (crc_file[0] == 0 && size_of_dump == 0)
                                    break;

                                byte valuecntr = 0;

                                // Row format is an address followed by byte values, all in hex and
                                // separated by single spaces. For example, "00010 AA BB" gives
                                // address 0x10, data[0]=0xAA, data[1]=0xBB and a count of 2.
                                string[] sdata = line.Split(' ');
                                foreach (string item in sdata)
                                {
                                    if (valuecntr < 1)
                                    {
                                        tmpaddress = Convert.ToUInt32(item, 16);
                                        valuecntr++;
                                    }
                                    else
                                    {
                                        data[valuecntr - 1] = Convert.ToByte(item, 16);
                                        valuecntr++;
                                    }
                                }
                                // valuecntr - 1 is the number of data bytes on this row, so the
                                // bar advances by exactly the bytes written.
                                progressBar_spi.Step = valuecntr - 1;

                                // Writes only the bytes parsed from this row, at the row's own
                                // address. The rows therefore do not need to be contiguous or in
                                // order.
                                if (Flash.Write(tmpaddress, data, (byte)(valuecntr - 1)) != 0)
                                {
                                    button_spi_write.BackColor = Color.Red;
                                    button_spi_write.Refresh();
                                    progressBar_spi.Value = 0;

                                    if (emergency)
                                    {
                                        CamIf.Camif.CloseDongle();
                                        CamIf.Camif.DongleShare = true;
                                    }
                                    
                                    return;
                                }

                                progressBar_spi.PerformStep();
                            }

                            Application.DoEvents();

                        }
                    }


                }
            }
            // Also reached when the open dialog is cancelled, because both values then stay zero
            // and the "Wrong File format!" message is shown.
            if (crc_file[0] == 0 && size_of_dump == 0)
            {
                if (emergency)
                {
                    CamIf.Camif.CloseDongle();
                    CamIf.Camif.DongleShare = true;
                }

                MessageBox.Show("Wrong File format! \n", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                button_spi_write.BackColor = Color.Transparent;
                button_spi_write.Refresh();

                return;
            }


            button_spi_write.Text = "Verify SPI FLASH";
            button_spi_write.Refresh();

            button_spi_write.BackColor = Color.Yellow;
            button_spi_write.Refresh();

            // Requests a device-side CRC over addresses 0 through size_of_dump - 1. For example, a
            // size of 0x80000 gives an end address of 0x7FFFF. A nonzero return is reported as a
            // CRC failure, and the erase button turns red as well.
            if (Flash.CRC(0, (uint)size_of_dump - 1, crc_sensor) != 0)
            {
                progressBar_spi.Value = 0;
                progressBar_spi.Refresh();

                button_spi_write.BackColor = Color.Red;
                button_spi_write.Refresh();
                button_spi_erase.BackColor = Color.Red;
                button_spi_erase.Refresh();
                MessageBox.Show("CRC: FAILED \n", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                button_spi_write.Text = "Write SPI FLASH";
                button_spi_write.BackColor = Color.Transparent;
                button_spi_write.Refresh();

                if (emergency)
                {
                    CamIf.Camif.CloseDongle();
                    CamIf.Camif.DongleShare = true;
                }

                return;
            }

            // The image is accepted only when the device CRC equals the CRC from the file's header
            // line.
            if (crc_file[0] != crc_sensor[0])
            {
                progressBar_spi.Value = 0;
                progressBar_spi.Refresh();

                button_spi_write.BackColor = Color.Red;
                button_spi_write.Refresh();
                MessageBox.Show("Verify: FAILED \n", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                button_spi_write.BackColor = Color.Transparent;
                button_spi_write.Refresh();

                if (emergency)
                {
                    CamIf.Camif.CloseDongle();
                    CamIf.Camif.DongleShare = true;
                }
                
                return;
            }

            progressBar_spi.Value = 0;
            progressBar_spi.Refresh();

            button_spi_write.Text = "Write SPI FLASH";
            button_spi_write.Refresh();

            button_spi_write.BackColor = Color.Green;
            button_spi_write.Refresh();

            // Holds the green success colour for one second before the button is reset to
            // transparent.
            Thread.Sleep(1000);

            button_spi_write.BackColor = Color.Transparent;
            button_spi_write.Refresh();

            if (emergency)
            {
                CamIf.Camif.CloseDongle();
                CamIf.Camif.DongleShare = true;
            }

            return;

        }
        /// <summary>
        /// Reads the edge control register, updates the EDGE_SHOW bit from the check box through
        /// setbit, and writes it back. Nothing is written while BoxFlag is false.
        /// </summary>
        private void checkBox_edge_show_CheckedChanged(object sender, EventArgs e)
        {
            byte tmp;

            if (BoxFlag)
            {
                tmp = setbit(ReadReg(CamRegConst.CAM_REG_EDGE_CTRL), CamRegConst.EDGE_SHOW, checkBox_edge_show.Checked);
                WriteReg(CamRegConst.CAM_REG_EDGE_CTRL, tmp);

            }
        }

        private void panel_blc_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel_blc_window_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Copies the overlay panel's current size and location into the shared awb_* fields that
        /// the scroll handlers use.
        /// </summary>
        private void init_awb_window()
        {
            awb_X_size = panel_awb_window.Size.Width;
            awb_Y_size = panel_awb_window.Size.Height;
            awb_X_pos = panel_awb_window.Location.X;
            awb_Y_pos = panel_awb_window.Location.Y;
        }
        /// <summary>
        /// Recomputes the AWB overlay from all four track bars at once, using the same scaling and
        /// clipping as the individual scroll handlers below.
        /// </summary>
        private void init_awb_window_tmp()
        {
            // panel_awb is divided into 121 horizontal steps. For example, a 242-pixel-wide panel
            // gives 2 pixels per step.
            float outputwidth = panel_awb.Size.Width / (float)121;
            awb_X_pos = (int)(panel_awb.Location.X + trackBar_awb_hor_pos.Value * outputwidth);
            // A size value of n covers n + 1 steps, so a value of 0 still draws a window one step
            // wide.
            awb_X_size = (int)(trackBar_awb_hor_size.Value * outputwidth + outputwidth);
            // Clips the window at the right edge of panel_awb. Example: panel at X=10 and 242
            // wide, position 100 and size 30 give X_pos 210 and width 62. Since 272 exceeds 252,
            // the width is cut to 42.
            if (awb_X_size + awb_X_pos > panel_awb.Location.X + panel_awb.Size.Width)
            {
                awb_X_size = panel_awb.Location.X + panel_awb.Size.Width - awb_X_pos;
            }

            // The vertical axis uses 69 steps, with the same one-step minimum and clipping at the
            // bottom edge.
            float outputheight = panel_awb.Size.Height / (float)69;
            awb_Y_pos = panel_awb.Location.Y + (int)(trackBar_awb_ver_pos.Value * outputheight);
            awb_Y_size = (int)(trackBar_awb_ver_size.Value * outputheight + outputheight);
            if (awb_Y_size + awb_Y_pos > panel_awb.Location.Y + panel_awb.Size.Height)
            {
                awb_Y_size = panel_awb.Location.Y + panel_awb.Size.Height - awb_Y_pos;
            }
            panel_awb_window.Size = new Size(awb_X_size, awb_Y_size);
            panel_awb_window.Location = new Point(awb_X_pos, awb_Y_pos);
        }
        /// <summary>
        /// Writes the horizontal start to the device, then moves the overlay. The width is
        /// recomputed because moving the start can change how much of it is clipped.
        /// </summary>
        private void trackBar_awb_hor_pos_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_AWB_XS, (byte)trackBar_awb_hor_pos.Value);
            float outputwidth = panel_awb.Size.Width / (float)121;
            awb_X_pos = (int)(panel_awb.Location.X + trackBar_awb_hor_pos.Value * outputwidth);

            awb_X_size = (int)(trackBar_awb_hor_size.Value * outputwidth + outputwidth);
            if (awb_X_size + awb_X_pos > panel_awb.Location.X + panel_awb.Size.Width)
            {
                awb_X_size = panel_awb.Location.X + panel_awb.Size.Width - awb_X_pos;
            }
            // awb_Y_size and awb_Y_pos come from the shared fields last set by the vertical
            // handlers or the init methods.
            panel_awb_window.Size = new Size(awb_X_size, awb_Y_size);
            panel_awb_window.Location = new Point(awb_X_pos, awb_Y_pos);
        }
        private void trackBar_awb_ver_pos_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_AWB_YS, (byte)trackBar_awb_ver_pos.Value);
            float outputheight = panel_awb.Size.Height / (float)69;
            awb_Y_pos = panel_awb.Location.Y + (int)(trackBar_awb_ver_pos.Value * outputheight);
            awb_Y_size = (int)(trackBar_awb_ver_size.Value * outputheight + outputheight);
            if (awb_Y_size + awb_Y_pos > panel_awb.Location.Y + panel_awb.Size.Height)
            {
                awb_Y_size = panel_awb.Location.Y + panel_awb.Size.Height - awb_Y_pos;
            }
            panel_awb_window.Size = new Size(awb_X_size, awb_Y_size);
            panel_awb_window.Location = new Point(awb_X_pos, awb_Y_pos);
        }
        /// <summary>
        /// Writes the horizontal window size and resizes the overlay. The stored awb_X_pos is used
        /// as is, since the start does not change here.
        /// </summary>
        private void trackBar_awb_hor_size_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_AWB_XSIZE, (byte)trackBar_awb_hor_size.Value);
            float outputwidth = panel_awb.Size.Width / (float)121;
            awb_X_size = (int)(trackBar_awb_hor_size.Value * outputwidth + outputwidth);
            if (awb_X_size + awb_X_pos > panel_awb.Location.X + panel_awb.Size.Width)
            {
                awb_X_size = panel_awb.Location.X + panel_awb.Size.Width - awb_X_pos;
            }
            panel_awb_window.Size = new Size(awb_X_size, awb_Y_size);
        }
        private void trackBar_awb_ver_size_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_AWB_YSIZE, (byte)trackBar_awb_ver_size.Value);
            float outputheight = panel_awb.Size.Height / (float)69;
            awb_Y_size = (int)(trackBar_awb_ver_size.Value * outputheight + outputheight);
            if (awb_Y_size + awb_Y_pos > panel_awb.Location.Y + panel_awb.Size.Height)
            {
                awb_Y_size = panel_awb.Location.Y + panel_awb.Size.Height - awb_Y_pos;
            }
            panel_awb_window.Size = new Size(awb_X_size, awb_Y_size);
        }

        /// <summary>
        /// Writes the analog gain limit. When the low two bits of the AEX mode register equal 2,
        /// the exposure box is refreshed.
        /// </summary>
        private void trackBar_again_limit_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_AGAIN_LIMIT, (byte)trackBar_again_limit.Value);
            if ((CamIf.Camif.ReadReg(CamRegConst.CAM_REG_AEX_MODE) & 3) == 2)
            {
                // The exposure is shown as four register bytes in the order T, H, M, L, each as
                // two hex digits. For example, 00, 01, 2A and 3F show as 0x00012A3F.
                textBox_exposure.Text = String.Format("0x{0:X02}", CamIf.Camif.ReadReg(CamReg.Camreg.REG_AEX_EXPOSURE_T)) + String.Format("{0:X02}", CamIf.Camif.ReadReg(CamReg.Camreg.REG_AEX_EXPOSURE_H)) + String.Format("{0:X02}", CamIf.Camif.ReadReg(CamReg.Camreg.REG_AEX_EXPOSURE_M)) + String.Format("{0:X02}", CamIf.Camif.ReadReg(CamReg.Camreg.REG_AEX_EXPOSURE_L));
            }
        }

        /// <summary>
        /// Same as the analog limit handler, but for the digital gain limit register. It uses the
        /// same conditional exposure refresh.
        /// </summary>
        private void trackBar_dgain_limit_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_DGAIN_LIMIT, (byte)trackBar_dgain_limit.Value);
            if ((CamIf.Camif.ReadReg(CamRegConst.CAM_REG_AEX_MODE) & 3) == 2)
            {
                textBox_exposure.Text = String.Format("0x{0:X02}", CamIf.Camif.ReadReg(CamReg.Camreg.REG_AEX_EXPOSURE_T)) + String.Format("{0:X02}", CamIf.Camif.ReadReg(CamReg.Camreg.REG_AEX_EXPOSURE_H)) + String.Format("{0:X02}", CamIf.Camif.ReadReg(CamReg.Camreg.REG_AEX_EXPOSURE_M)) + String.Format("{0:X02}", CamIf.Camif.ReadReg(CamReg.Camreg.REG_AEX_EXPOSURE_L));
            }
        }

        /// <summary>
        /// Each of these track bar handlers writes the bar's value, cast to a byte, straight to one
        /// register, with no read-back.
        /// </summary>
        private void trackBar_aex_upspeed_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_AEX_UPSPD, (byte)trackBar_aex_upspeed.Value);
        }

        private void trackBar_aex_downspeed_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_AEX_DNSPD, (byte)trackBar_aex_downspeed.Value);
        }

        private void trackBar_aex_hysteresys_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_AEX_TH, (byte)trackBar_aex_hysteresys.Value);
        }

        /// <summary>
        /// The defect-correction level is written as the whole RAW control byte, replacing any
        /// other bits it held.
        /// </summary>
        private void trackBar_dpc_level_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_RAW_CTRL, (byte)trackBar_dpc_level.Value);
        }

        /// <summary>
        /// The four analog enable boxes share one control register. Each one changes only its own
        /// bit through setbit, so the others keep their state, and each does nothing while BoxFlag
        /// is false.
        /// </summary>
        private void checkBox_ana_brightness_CheckedChanged(object sender, EventArgs e)
        {
            if (BoxFlag)
            {
                byte tmp = setbit(ReadReg(CamRegConst.CAM_REG_ANA_CTRL), CamRegConst.ANA_BRIGHTNESS, checkBox_ana_brightness.Checked);
                WriteReg(CamRegConst.CAM_REG_ANA_CTRL, tmp);

            }
        }

        private void checkBox_ana_contrast_CheckedChanged(object sender, EventArgs e)
        {
            if (BoxFlag)
            {
                byte tmp = setbit(ReadReg(CamRegConst.CAM_REG_ANA_CTRL), CamRegConst.ANA_CONTRAST, checkBox_ana_contrast.Checked);
                WriteReg(CamRegConst.CAM_REG_ANA_CTRL, tmp);

            }
        }

        private void checkBox_ana_saturation_CheckedChanged(object sender, EventArgs e)
        {
            if (BoxFlag)
            {
                byte tmp = setbit(ReadReg(CamRegConst.CAM_REG_ANA_CTRL), CamRegConst.ANA_SATURATION, checkBox_ana_saturation.Checked);
                WriteReg(CamRegConst.CAM_REG_ANA_CTRL, tmp);

            }
        }

        private void checkBox_ana_hue_CheckedChanged(object sender, EventArgs e)
        {
            if (BoxFlag)
            {
                byte tmp = setbit(ReadReg(CamRegConst.CAM_REG_ANA_CTRL), CamRegConst.ANA_HUE, checkBox_ana_hue.Checked);
                WriteReg(CamRegConst.CAM_REG_ANA_CTRL, tmp);

            }
        }

        /// <summary>
        /// The analog adjustment bars below each write one register directly from the bar value.
        /// </summary>
        private void trackBar_ana_brightness_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_ANA_BRIGHTNESS, (byte)trackBar_ana_brightness.Value);
        }

        private void trackBar_ana_contrast_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_ANA_CONTRAST, (byte)trackBar_ana_contrast.Value);
        }

        private void trackBar_ana_saturation_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_ANA_SATURATION, (byte)trackBar_ana_saturation.Value);
        }

        private void trackBar_ana_hue_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_ANA_HUE, (byte)trackBar_ana_hue.Value);
        }

        private void trackBar_ana_ygain_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_ANA_YGAIN, (byte)trackBar_ana_ygain.Value);
        }

        private void trackBar_ana_ugain_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_ANA_UGAIN, (byte)trackBar_ana_ugain.Value);
        }

        private void trackBar_ana_vgain_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_ANA_VGAIN, (byte)trackBar_ana_vgain.Value);
        }

        private void trackBar_ana_cboffset_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_ANA_CBOFFSET, (byte)trackBar_ana_cboffset.Value);
        }

        private void trackBar_ana_croffset_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_ANA_CROFFSET, (byte)trackBar_ana_croffset.Value);
        }


        /// <summary>
        /// Sets or clears the lens correction bit in the lens control register, guarded by BoxFlag
        /// like the other enable boxes.
        /// </summary>
        private void checkBox_lens_shading_CheckedChanged(object sender, EventArgs e)
        {
            if (BoxFlag)
            {
                byte tmp = setbit(ReadReg(CamRegConst.CAM_REG_LENS_CTRL), CamRegConst.LENS_CORRECT, checkBox_lens_shading.Checked);
                WriteReg(CamRegConst.CAM_REG_LENS_CTRL, tmp);
            }

        }

        /// <summary>
        /// The lens ratio, scale and centre position bars below each write one register directly.
        /// </summary>
        private void trackBar_lens_red_ratio_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_LENS_RATIO_R, (byte)trackBar_lens_red_ratio.Value);
        }

        private void trackBar_lens_green1_ratio_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_LENS_RATIO_G1, (byte)trackBar_lens_green1_ratio.Value);
        }

        private void trackBar_lens_green2_ratio_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_LENS_RATIO_G2, (byte)trackBar_lens_green2_ratio.Value);
        }

        private void trackBar_lens_blue_ratio_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_LENS_RATIO_B, (byte)trackBar_lens_blue_ratio.Value);
        }

        private void trackBar_lens_scale_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_LENS_SCALE, (byte)trackBar_lens_scale.Value);
        }


        private void trackBar_lens_xpos_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_LENS_XPOS, (byte)trackBar_lens_xpos.Value);
        }

        private void trackBar_lens_ypos_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_LENS_YPOS, (byte)trackBar_lens_ypos.Value);
        }

        /// <summary>
        /// Changes the auto bit of the CCM control register. Unlike the guarded boxes, this runs
        /// with no BoxFlag check, so every change of the box writes the register.
        /// </summary>
        private void checkBox_ccm_auto_manual_CheckedChanged(object sender, EventArgs e)
        {
            byte tmp = setbit(ReadReg(CamRegConst.CAM_REG_CCM_CTRL), CamRegConst.CCM_AUTO, checkBox_ccm_auto_manual.Checked);
            WriteReg(CamRegConst.CAM_REG_CCM_CTRL, tmp);
        }

        /// <summary>
        /// Shows the nine colour-matrix registers in a 3x3 grid of text boxes, each as "0x"
        /// followed by two hex digits.
        /// </summary>
        private void get_ccm()
        {
            textBox_ccm11.Text = String.Format("0x{0:X2}", ReadReg(CamReg.Camreg.REG_AWB_CCR_M11));
            textBox_ccm12.Text = String.Format("0x{0:X2}", ReadReg(CamReg.Camreg.REG_AWB_CCR_M12));
            textBox_ccm13.Text = String.Format("0x{0:X2}", ReadReg(CamReg.Camreg.REG_AWB_CCR_M13));

            textBox_ccm21.Text = String.Format("0x{0:X2}", ReadReg(CamReg.Camreg.REG_AWB_CCR_M21));
            textBox_ccm22.Text = String.Format("0x{0:X2}", ReadReg(CamReg.Camreg.REG_AWB_CCR_M22));
            textBox_ccm23.Text = String.Format("0x{0:X2}", ReadReg(CamReg.Camreg.REG_AWB_CCR_M23));

            textBox_ccm31.Text = String.Format("0x{0:X2}", ReadReg(CamReg.Camreg.REG_AWB_CCR_M31));
            textBox_ccm32.Text = String.Format("0x{0:X2}", ReadReg(CamReg.Camreg.REG_AWB_CCR_M32));
            textBox_ccm33.Text = String.Format("0x{0:X2}", ReadReg(CamReg.Camreg.REG_AWB_CCR_M33));
        }

        /// <summary>
        /// Sets the read-request bit of the CCM control register, then refreshes the matrix text
        /// boxes.
        /// </summary>
        private void checkBox_ccm_read_CheckedChanged(object sender, EventArgs e)
        {
            byte tmp = setbit(ReadReg(CamRegConst.CAM_REG_CCM_CTRL), CamRegConst.CCM_READ, checkBox_ccm_read.Checked);
            WriteReg(CamRegConst.CAM_REG_CCM_CTRL, tmp);

            // The 100 ms pause puts a gap between the read request and the reads of the matrix
            // registers.
            Thread.Sleep(100);
            get_ccm();
        }

        private void checkBox_ccm_restore_CheckedChanged(object sender, EventArgs e)
        {
            byte tmp = setbit(ReadReg(CamRegConst.CAM_REG_CCM_CTRL), CamRegConst.CCM_RESET, checkBox_ccm_restore.Checked);
            WriteReg(CamRegConst.CAM_REG_CCM_CTRL, tmp);
        }

        private void checkBox_ccm_write_CheckedChanged(object sender, EventArgs e)
        {
            byte tmp = setbit(ReadReg(CamRegConst.CAM_REG_CCM_CTRL), CamRegConst.CCM_WRITE, checkBox_ccm_write.Checked);
            WriteReg(CamRegConst.CAM_REG_CCM_CTRL, tmp);

        }

        /// <summary>
        /// Puts the track bar value in the upper nibble of the CCM control register and keeps its
        /// lower four bits. For example, value 3 with the register at 0x05 writes 0x35.
        /// </summary>
        private void trackBar_ccm_select_Scroll(object sender, EventArgs e)
        {
            byte tmp = (byte)((ReadReg(CamRegConst.CAM_REG_CCM_CTRL) & 0xf) | (trackBar_ccm_select.Value << 4));
            WriteReg(CamRegConst.CAM_REG_CCM_CTRL, tmp);
        }
        /// <summary>
        /// Loads the eight window registers, starting at REG_AE_WIN0, into the blc_region grid,
        /// then recolours every button on the BLC tab to match.
        /// </summary>
        private void blc_init()
        {
            byte[] reg_val = new byte[8];

            for (byte reg_counter = 0; reg_counter < 8; reg_counter++)
            {
                // Register addresses are consecutive: REG_AE_WIN0, then REG_AE_WIN0 + 1, and so
                // on, up to + 7.
                reg_val[reg_counter] = CamIf.Camif.ReadReg((byte)(reg_counter + CamReg.Camreg.REG_AE_WIN0));

                for (byte reg_bit_counter = 0; reg_bit_counter < 8; reg_bit_counter++)
                {
                    // Bit b of register r becomes blc_region[r, b]. For example, a value of 0x05
                    // in register 2 sets [2,0] and [2,2] and clears the other six.
                    blc_region[reg_counter, reg_bit_counter] = ((reg_val[reg_counter] >> reg_bit_counter) & 1) == 1;
                }
            }

            // Only controls whose type is exactly Button are recoloured. Other controls on the tab
            // are skipped.
            foreach (Control a in tabPage_blc.Controls)
            {
                if (a.GetType() == typeof(Button))
                {
                    blc_set_button_color((Button)a);
                }

            }
        }

        /// <summary>
        /// Recolours the BLC buttons from the current blc_region and blcweight without reading the
        /// device, for use after those values change locally.
        /// </summary>
        private void blc_set_color()
        {
            foreach (Control a in tabPage_blc.Controls)
            {
                if (a.GetType() == typeof(Button))
                {
                    blc_set_button_color((Button)a);
                }

            }

        }

        /// <summary>
        /// An enabled button gets a colour chosen by its text: W0 magenta, W1 red, W2 green,
        /// anything else blue. Its alpha is 16 plus half its weight; for example, weight 200 gives
        /// alpha 116 and weight 255 gives 143. A disabled button is transparent.
        /// </summary>
        private void blc_set_button_color(Button b)
        {
            if (is_blc_button_enabled(b))
            {
                int weight = get_button_weight(b);
                switch (b.Text)
                {
                    case "W0":
                        b.BackColor = Color.FromArgb(16 + (weight >> 1), 255, 0, 255);
                        break;
                    case "W1":
                        b.BackColor = Color.FromArgb(16 + (weight >> 1), 255, 0, 0);
                        break;

                    case "W2":
                        b.BackColor = Color.FromArgb(16 + (weight >> 1), 00, 255, 0);
                        break;

                    default:
                        b.BackColor = Color.FromArgb(16 + (weight >> 1), 00, 00, 255);
                        break;

                }
            }
            else
                b.BackColor = Color.Transparent;

        }

        /// <summary>
        /// Chooses blcweight index 0, 1 or 2 for W0, W1 or W2. Any other button text uses index 3.
        /// </summary>
        private byte get_button_weight(Button b)
        {
            switch (b.Text)
            {
                case "W0":
                    return blcweight[0];
                case "W1":
                    return blcweight[1];
                case "W2":
                    return blcweight[2];
                default:
                    return blcweight[3];
            }
        }

        /// <summary>
        /// Reads the grid position from the button's name. Everything from character 7 onward is
        /// parsed as a decimal number: the tens digit is the register row and the units digit is
        /// the bit. For example, a suffix of 35 reads blc_region[3,5].
        /// </summary>
        private bool is_blc_button_enabled(Button b)
        {
            // The name must have a number starting at index 7. Otherwise Convert.ToInt32 throws.
            int region = Convert.ToInt32(b.Name.Substring(7));
            byte row = (byte)(region / 10);
            byte bit = (byte)(region - row * 10);
            return blc_region[row, bit];
        }

    }
}
