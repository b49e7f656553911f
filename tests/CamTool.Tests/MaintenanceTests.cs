/*
 * Checks the maintenance actions of Form1: the serial and version readouts, the password, the
 * upgrader state, reboot, the three restore buttons, and dumping and replaying the NVM through a
 * file. Each test builds the form with Ui.Start, which first writes any register/value pairs given
 * to it. The test then drives controls through Ui and checks the result in the controls and,
 * through Camif, in the camera's registers or NVM. The list returned by a click holds the message
 * boxes it opened, so an empty list means none was shown. ReadNvm supplies the reference bytes
 * that file rows are compared against.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CamIf;
using Xunit;

namespace CamTool.Tests
{
    public class MaintenanceTests
    {
        /// <summary>
        /// Sends the four-byte request 0x51, page, offset, 16 and takes 16 bytes back; ReadBuf's
        /// first argument is the request length and its third the reply length. The assert makes a
        /// failed read fail the test instead of yielding a zero-filled row.
        /// </summary>
        static byte[] ReadNvm(byte page, byte offset)
        {
            byte[] bytes = new byte[16];
            Assert.True(Camif.ReadBuf(4, new byte[] { 0x51, page, offset, 16 }, 16, bytes));
            return bytes;
        }

        [Fact]
        public void ReadSerialShowsTheBytesReversed()
        {
            using (var form = Ui.Start())
            {
                Assert.Empty(Ui.Click(form, "button_read_serial"));
                // The expected readout is sixteen bytes as two hex digits each with no separators,
                // running from FF down to 00.
                Assert.Equal("FFEEDDCCBBAA99887766554433221100", Ui.Get<TextBox>(form, "textBox_serial").Text);
            }
        }

        [Fact]
        public void ReadVersionShowsMajorDotMinor()
        {
            using (var form = Ui.Start())
            {
                Ui.Click(form, "button_read_version");
                // The three boxes are compared in the fixed order mcu, isp, nvm, each against a
                // major.minor string.
                Assert.Equal(new[] { "1.2", "3.4", "5.6" }, new[] { "mcu", "isp", "nvm" }.Select(n => Ui.Get<TextBox>(form, "textBox_" + n + "_version").Text));
            }
        }

        [Fact]
        public void SetPasswordWritesLowThenHighAndRejectsWrongEntries()
        {
            // Both password registers start at zero, so any byte written by a rejected entry would
            // show up.
            using (var form = Ui.Start(0xFC, 0x00, 0xFD, 0x00))
            {
                TextBox box = Ui.Get<TextBox>(form, "textBox_password");
                // "G1" is not a number, and 70000 is larger than 0xFFFF, so it cannot fit the two
                // one-byte registers.
                foreach (string wrong in new[] { "G1", "70000" })
                {
                    var shown = Ui.Type(form, "textBox_password", wrong, "button_set_password");
                    Assert.StartsWith("ERROR: Wrong Password\nYou entered: " + wrong, shown.Single());
                    // ORing the two registers checks with one assert that neither byte was
                    // written.
                    Assert.Equal(0, Camif.ReadReg(0xFC) | Camif.ReadReg(0xFD));
                }
                Assert.Empty(Ui.Type(form, "textBox_password", "0x1234", "button_set_password"));
                // 0x1234 is split low byte first: 0x34 goes to 0xFC and 0x12 to 0xFD.
                Assert.Equal(new byte[] { 0x34, 0x12 }, new[] { Camif.ReadReg(0xFC), Camif.ReadReg(0xFD) });
                // After a successful set, the box shows the word "password"; clicking the box
                // clears it.
                Assert.Equal("password", box.Text);
                Ui.Click(form, "textBox_password");
                Assert.Equal("", box.Text);
            }
        }

        [Fact]
        public void UpgraderModeIsReportedWithThePassword()
        {
            using (var form = Ui.Start(0xF0, 0x99, 0xE8, 2))
            {
                // With 0xE8 at 2, register 0xE9 reads 0 before the upgrader is entered. Lines
                // below compare against this.
                Assert.Equal(0, Camif.ReadReg(0xE9));
                Ui.Upgrader(form);
                Assert.Equal(0x81, Camif.ReadReg(0xEB));
                // The value written to 0xE8 selects what 0xE9 then reports: 2 gives 1, and 1 gives
                // 3.
                Camif.WriteReg(0xE8, 2);
                Assert.Equal(1, Camif.ReadReg(0xE9));
                Camif.WriteReg(0xE8, 1);
                Assert.Equal(3, Camif.ReadReg(0xE9));
            }
        }

        [Fact]
        public void RebootCameraWaitsAndLeavesTheUpgraderState()
        {
            using (var form = Ui.Start())
            {
                Ui.Upgrader(form);
                Assert.Equal(new[] { "Message: Rebooting done!" }, Ui.Click(form, "button_reboot_camera"));
                // After the reboot, 0xE9 reads 0 again for 0xE8 = 2, as it did before the upgrader
                // was entered.
                Camif.WriteReg(0xE8, 2);
                Assert.Equal(0, Camif.ReadReg(0xE9));
            }
        }

        [Theory]
        [InlineData("button_restore_user_registers", 0x10)]
        [InlineData("button_restore_user_calibration", 0x11)]
        [InlineData("button_use_factory_settings", 0x12)]
        public void RestoreButtonsLoadTheirNvmPageIntoTheControls(string button, int brightness)
        {
            using (var form = Ui.Start())
            {
                // Offset 1 of pages 0, 1 and 2 gets 0x10, 0x11 and 0x12, so the brightness value
                // shows which page a button loaded.
                for (byte page = 0; page < 3; page++)
                    Camif.WriteBuf(4, new byte[] { 0x50, page, 0x01, (byte)(0x10 + page) });
                // Moving the slider to 0x77 first means a button that loads nothing cannot pass.
                Ui.Scroll(form, "trackBar_brightness", 0x77);
                Assert.Empty(Ui.Click(form, button));
                Assert.Equal(brightness, Ui.Get<TrackBar>(form, "trackBar_brightness").Value);
            }
        }

        [Fact]
        public void NvmReadDumpsTheFourPages()
        {
            using (var form = Ui.Start())
            {
                string path = Ui.Temp();
                // The path answers the save dialog the button opens.
                Assert.Equal(new[] { "Message: Reading NVM done!" }, Ui.Click(form, "button_nvm_read", path));
                string[] lines = File.ReadAllLines(path);
                Assert.Equal(4, lines.Count(l => l.StartsWith("// Start of page: ")));
                string[] rows = lines.Where(l => !l.StartsWith("//")).ToArray();
                // Four pages of 16 rows each give 64 rows, and each row holds 16 bytes. The last
                // row is labelled 03F0: page 3, offset 0xF0.
                Assert.Equal(64, rows.Length);
                // BitConverter joins bytes with dashes; swapping them for spaces matches the
                // file's row format.
                Assert.Equal("03F0 " + BitConverter.ToString(ReadNvm(3, 0xF0)).Replace('-', ' '), rows[63]);
            }
        }

        [Fact]
        public void NvmWriteReplaysAFileIntoTheNvm()
        {
            using (var form = Ui.Start())
            {
                string path = Ui.Temp();
                // The comment line is followed by a single row; its label 03E0 addresses page 3,
                // offset 0xE0.
                File.WriteAllLines(path, new[] { "// NVM contents", "03E0 01 02 03 04 05 06 07 08 09 0A 0B 0C 0D 0E 0F 10" });
                Assert.Equal(new[] { "Message: Writing NVM done!" }, Ui.Click(form, "button_nvm_write", path));
                // The sixteen bytes 1 to 16 from the row must be read back at page 3, offset 0xE0.
                Assert.Equal(Enumerable.Range(1, 16).Select(i => (byte)i), ReadNvm(3, 0xE0));
            }
        }
    }
}
