/*
 * Drives the bootloader buttons of a form opened by Ui.Start and checks the device side through
 * Camif reads and writes, with one form per test that its using block disposes. Ui.Click returns
 * the messages the form showed, so an empty result means the step raised no warning or error. A
 * green button marks a step that passed. Each test clicks the steps that come before the one it
 * checks: start bootloader, erase, upload, reboot.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CamIf;
using Xunit;

namespace CamTool.Tests
{
    /// <summary>Ui.Start sends a bootloader that a test leaves running back to the normal state.</summary>
    public class BootloaderTests
    {
        /// <summary>
        /// Button colour is the tests' pass mark: green after a step succeeds, transparent again
        /// after reboot.
        /// </summary>
        static Color Colour(Form form, string button)
        {
            return Ui.Get<Button>(form, button).BackColor;
        }

        [Fact]
        public void StartBootloaderAnswersOnlyWithThePassword()
        {
            using (var form = Ui.Start(0xFC, 0x00, 0xFD, 0x00))
            {
                // This click comes before connecting and setting the password, so it ends in a
                // warning; after both, the same click shows nothing and turns green.
                var shown = Ui.Click(form, "button_start_bootloader");
                Assert.StartsWith("Warning: Bootloader did not start", shown.Last());
                Ui.Click(form, "button_connect");
                Ui.Type(form, "textBox_password", "0x1234", "button_set_password");
                Assert.Empty(Ui.Click(form, "button_start_bootloader"));
                Assert.Equal(Color.Green, Colour(form, "button_start_bootloader"));
            }
        }

        [Fact]
        public void EraseFlashErasesAndTurnsGreen()
        {
            using (var form = Ui.Start(0xFC, 0x34, 0xFD, 0x12))
            {
                Ui.Click(form, "button_start_bootloader");
                // Writes bytes into flash first, so the 0xFF bytes read back below show that the
                // erase really cleared them.
                Camif.WriteBuf(5, new byte[] { Camif.WRITEFLASH, 0x00, 0x02, 0x12, 0x34 });
                Assert.Empty(Ui.Click(form, "button_flash_erase"));
                Assert.Equal(Color.Green, Colour(form, "button_flash_erase"));
                byte[] bytes = new byte[2];
                Assert.True(Camif.ReadBuf(4, new byte[] { Camif.READFLASH, 0x00, 0x02, 2 }, 2, bytes));
                Assert.Equal(new byte[] { 0xFF, 0xFF }, bytes);
            }
        }

        [Fact]
        public void UploadFirmwareWritesTheImageAndChecksItsCrc()
        {
            using (var form = Ui.Start(0xFC, 0x34, 0xFD, 0x12))
            {
                Ui.Click(form, "button_start_bootloader");
                Ui.Click(form, "button_flash_erase");
                Assert.Empty(Ui.Click(form, "button_microcontroller", Ui.Data("firmware.img")));
                Assert.Equal(Color.Green, Colour(form, "button_microcontroller"));
                ProgressBar bar = Ui.Get<ProgressBar>(form, "progressBar_flash");
                Assert.Equal(new[] { 52, 16 }, new[] { bar.Maximum, bar.Step });
                byte[] bytes = new byte[4];
                // Reads back the start of the uploaded image to confirm it reached flash.
                Assert.True(Camif.ReadBuf(4, new byte[] { Camif.READFLASH, 0x00, 0x01, 4 }, 4, bytes));
                Assert.Equal(new byte[] { 0xA5, 0x5A, 0x12, 0x34 }, bytes);

                string wrong = Ui.Temp();
                // Changing one byte in a copy of the image makes the upload finish but fail its
                // CRC check, so the only message shown is that error.
                File.WriteAllText(wrong, File.ReadAllText(Ui.Data("firmware.img")).Replace("F430 62 D3", "F430 62 D4"));
                Assert.Equal(new[] { "Error: Writing flash done, but CRC check failed!" }, Ui.Click(form, "button_microcontroller", wrong));
            }
        }

        [Fact]
        public void RebootBootloaderReturnsToTheCameraAndResetsTheSteps()
        {
            using (var form = Ui.Start(0xFC, 0x34, 0xFD, 0x12))
            {
                Ui.Click(form, "button_start_bootloader");
                Ui.Click(form, "button_flash_erase");
                Assert.Empty(Ui.Click(form, "button_reboot"));
                // Reboot clears all four step colours, and register 0xFD reads back the 0x12 that
                // was passed to Ui.Start.
                Assert.All(new[] { "start_bootloader", "flash_erase", "microcontroller", "reboot" },
                    name => Assert.Equal(Color.Transparent, Colour(form, "button_" + name)));
                Assert.Equal(0x12, Camif.ReadReg(0xFD));
            }
        }
    }
}
