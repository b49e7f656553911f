/*
 * Checks reading, erasing and writing the SPI flash from Form1, and the Flash calls beneath those
 * buttons. Reads and writes go through file paths that Ui hands to the file dialogs. Erase and
 * write also check the button colours the form sets while it works. The form tests enter the
 * upgrader state through Ui.Upgrader, and the last test enters it by writing 0xEB directly.
 * Setting 0xF0 to 0x99 makes the camera leave that state, which the tests use to force failures.
 * DongleShare is static, so each test reads it and then resets it before any assert can fail.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CamIf;
using SPIFlash;
using Xunit;

namespace CamTool.Tests
{
    public class SpiFlashTests
    {
        [Fact]
        public void ReadNeedsTheUpgraderAndASizeThenDumpsTheFlash()
        {
            using (var form = Ui.Start(0xFC, 0x00, 0xFD, 0x00))
            {
                string path = Ui.Temp();
                // Without the upgrader state the read is refused with one error and no file is
                // written.
                Assert.Equal(new[] { "ERROR: Password is not set or Camera is not in Upgrader state\n" }, Ui.Click(form, "button_spi_read", path));
                Assert.False(File.Exists(path));

                Ui.Upgrader(form);
                Ui.Get<TextBox>(form, "textBox_spi_read_size").Text = "1";
                Ui.Click(form, "textBox_spi_read_size");
                // After the size box has been clicked, the read reports that no size was entered.
                Assert.Equal(new[] { "ERROR: Enter the Size for Reading\n" }, Ui.Click(form, "button_spi_read", path));

                // Flash calls return 0 on success; the first 16 bytes become 0x00 to 0x0F.
                Assert.Equal(0, Flash.Write(0, Enumerable.Range(0, 16).Select(i => (byte)i).ToArray(), 16));
                Ui.Get<TextBox>(form, "textBox_spi_read_size").Text = "1";
                Assert.Empty(Ui.Click(form, "button_spi_read", path));
                string[] lines = File.ReadAllLines(path);
                Assert.Equal("// Binary File " + path, lines[1]);
                string[] rows = lines.Where(l => !l.StartsWith("//")).ToArray();
                // A size of 1 dumps 64 rows of 16 bytes, or 1024 bytes. The last row starts at
                // 0x3F0 = 1008, and 1008 + 16 = 1024.
                Assert.Equal(64, rows.Length);
                Assert.Equal("00000 00 01 02 03 04 05 06 07 08 09 0A 0B 0C 0D 0E 0F", rows[0]);
                Assert.StartsWith("003F0 ", rows[63]);
            }
        }

        [Fact]
        public void EraseWaitsUntilReadyAndTurnsGreen()
        {
            using (var form = Ui.Start())
            {
                Ui.Upgrader(form);
                Assert.Equal(0, Flash.Write(0x100, new byte[] { 1, 2 }, 2));
                Assert.Empty(Ui.Click(form, "button_spi_erase"));
                Assert.Equal(Color.Green, Ui.Get<Button>(form, "button_spi_erase").BackColor);
                byte[] bytes = new byte[2];
                Assert.Equal(0, Flash.Read(0x100, bytes, 2));
                // After the erase, the two bytes written at 0x100 read back as 0xFF.
                Assert.Equal(new byte[] { 0xFF, 0xFF }, bytes);

                // A shared dongle is given back when the erase command fails (the camera leaves
                // the upgrader state once the button turns orange).
                Button button = Ui.Get<Button>(form, "button_spi_erase");
                // Writing 0x99 to 0xF0 when the button turns orange takes the camera out of the
                // upgrader state in the middle of the erase.
                button.BackColorChanged += (s, e) => { if (button.BackColor == Color.Orange) Camif.WriteReg(0xF0, 0x99); };
                Camif.DongleShare = true;
                var shown = Ui.Click(form, "button_spi_erase");
                bool shared = Camif.DongleShare;
                // DongleShare is captured and then cleared before the asserts, so a failed assert
                // cannot leave it set for the next test.
                Camif.DongleShare = false;
                Assert.Equal(new[] { "ERROR: Erasing : FAIL \n" }, shown);
                Assert.True(shared);
                // After the failure the button keeps its caption and ends up red.
                Assert.Equal("Erase SPI Flash", button.Text);
                Assert.Equal(Color.Red, button.BackColor);
            }
        }

        [Fact]
        public void WriteProgramsAndVerifiesTheFile()
        {
            using (var form = Ui.Start())
            {
                Ui.Upgrader(form);
                Button button = Ui.Get<Button>(form, "button_spi_write");
                var colours = new List<Color>();
                // Every colour change is recorded, because green only has to appear at some point
                // during the write.
                button.BackColorChanged += (s, e) => colours.Add(button.BackColor);
                Assert.Empty(Ui.Click(form, "button_spi_write", Ui.Data("spi.img")));
                Assert.Contains(Color.Green, colours);
                byte[] row = new byte[16];
                Assert.Equal(0, Flash.Read(0x30, row, 16));
                // Row 0x30 of the image holds bytes that step by 7 from 0x53.
                Assert.Equal("53-5A-61-68-6F-76-7D-84-8B-92-99-A0-A7-AE-B5-BC", System.BitConverter.ToString(row));

                string[] image = File.ReadAllLines(Ui.Data("spi.img"));
                string wrong = Ui.Temp(), bare = Ui.Temp();
                // Changing only the CRC line from 8064 to 8065 makes the write fail verification.
                File.WriteAllLines(wrong, image.Select(l => l.Replace("// CRC 8064", "// CRC 8065")));
                Assert.Equal(new[] { "ERROR: Verify: FAILED \n" }, Ui.Click(form, "button_spi_write", wrong));
                // Without its CRC and Size lines the file is rejected as the wrong format.
                File.WriteAllLines(bare, image.Where(l => !l.StartsWith("// CRC") && !l.StartsWith("// Size")));
                Assert.Equal(new[] { "ERROR: Wrong File format! \n" }, Ui.Click(form, "button_spi_write", bare));

                // A shared dongle is given back when the CRC query fails (the camera leaves the
                // upgrader state once the button turns yellow for the check).
                button.BackColorChanged += (s, e) => { if (button.BackColor == Color.Yellow) Camif.WriteReg(0xF0, 0x99); };
                Camif.DongleShare = true;
                var shown = Ui.Click(form, "button_spi_write", Ui.Data("spi.img"));
                // The same capture-then-clear pattern as the erase test applies here.
                bool shared = Camif.DongleShare;
                Camif.DongleShare = false;
                Assert.Equal(new[] { "ERROR: CRC: FAILED \n" }, shown);
                Assert.True(shared);
                Assert.Equal("Write SPI FLASH", button.Text);
            }
        }

        [Fact]
        public void FlashLibraryCommandsOnTheUpgrader()
        {
            Camif.Connect();
            // Writing 0x81 to 0xEB enters the upgrader state without a form; this is the value
            // 0xEB held after Ui.Upgrader in the maintenance tests.
            Camif.WriteReg(0xEB, 0x81);
            byte[] status = new byte[2], id = new byte[2], bytes = new byte[4];
            Assert.Equal(0, Flash.Erase());
            Assert.Equal(0, Flash.Status(status));
            Assert.Equal(new byte[] { 0x01, 0x00 }, status);
            Assert.Equal(0, Flash.Write(0x012345, new byte[] { 0xDE, 0xAD, 0xBE, 0xEF }, 4));
            Assert.Equal(0, Flash.Read(0x012345, bytes, 4));
            Assert.Equal(new byte[] { 0xDE, 0xAD, 0xBE, 0xEF }, bytes);
            ushort[] crc = new ushort[1];
            // The range runs from the first written address to 0x012348, which is the address of
            // the fourth byte written.
            Assert.Equal(0, Flash.CRC(0x012345, 0x012348, crc));
            Assert.Equal(0x4097, crc[0]);
            // The two ID forms return different byte pairs, 40 14 and EF 13.
            Assert.Equal(0, Flash.ID(true, id));
            Assert.Equal(new byte[] { 0x40, 0x14 }, id);
            Assert.Equal(0, Flash.ID(false, id));
            Assert.Equal(new byte[] { 0xEF, 0x13 }, id);

            // Out of the upgrader state the flash does not answer and the calls give up.
            Camif.WriteReg(0xF0, 0x99);
            // Failed calls return -1.
            Assert.Equal(-1, Flash.Status(status));
            Assert.Equal(-1, Flash.Read(0, bytes, 4));
        }
    }
}
