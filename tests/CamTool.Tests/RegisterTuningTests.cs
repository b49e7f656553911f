/*
 * Checks the register-tuning tabs of Form1 and the Camif calls underneath them. Start presets
 * registers and the tests read the controls; the other form tests move a slider, checkbox or combo
 * box through Ui and read the register back through Camif. For bit fields the register is preset
 * with other bits set, so a test shows that each control changes only its own bits. The last two
 * tests call Camif directly, without a form. Camif's address and dummy flag are static and shared
 * between tests, which is why one test puts the address back in a finally block.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CamIf;
using pctool_gui_24C23x_fpd_sdi;
using Xunit;

namespace CamTool.Tests
{
    public class RegisterTuningTests
    {
        /// <summary>Moves each slider to its own value and reads its register back from the camera.</summary>
        static void AssertSliders(Form1 form, params (string name, byte register)[] sliders)
        {
            // Each slider gets its own value (3, 4, 5 and so on), read back right after its
            // scroll, so a slider wired to the wrong register is caught.
            for (int i = 0; i < sliders.Length; i++)
            {
                Ui.Scroll(form, sliders[i].name, 3 + i);
                Assert.Equal(3 + i, Camif.ReadReg(sliders[i].register));
            }
        }

        [Fact]
        public void StartShowsEveryRegisterInItsControl()
        {
            // Worked examples from these pairs: 0x55 = 0x02 sets only the flip bit. 0x0F = 0x06 is
            // mode index 2 plus the 0x04 fixed-shutter bit. 0x26/0x27 = 0x02/0x03 is blue gain
            // 0x0302 = 770. 0x2B = 0x51 has selection 5 in its high nibble and auto/manual in bit
            // 0. 0x12 = 50 and 0x1C = 200 exceed their controls' ranges.
            using (var form = Ui.Start(0x01, 0x21, 0x55, 0x02, 0x0F, 0x06, 0x47, 0x2A, 0x1B, 0x11, 0x26, 0x02, 0x27, 0x03, 0x2B, 0x51, 0x12, 50, 0x1C, 200))
            {
                Assert.True(form.Visible);
                // The status names 0x70, the address that the failure test below restores to
                // Camif.I2CAddress.
                Assert.Equal("I2C connected, camera at 0x70", Ui.Get<TextBox>(form, "textBox_status").Text);
                // Resolution, frame rate and analog format are not preset here; they come from the
                // camera's initial registers.
                Assert.Equal("1920", Ui.Get<TextBox>(form, "textBox_hor").Text);
                Assert.Equal("1080", Ui.Get<TextBox>(form, "textBox_ver").Text);
                Assert.Equal("30", Ui.Get<TextBox>(form, "textBox_fps").Text);
                Assert.Equal("2 - 1080P 30fps - TVI", Ui.Get<TextBox>(form, "textBox_ana").Text);
                Assert.Equal(0x21, Ui.Get<TrackBar>(form, "trackBar_brightness").Value);
                Assert.False(Ui.Get<CheckBox>(form, "checkBox_mirror").Checked);
                Assert.True(Ui.Get<CheckBox>(form, "checkBox_flip").Checked);
                // The fixed-shutter bit does not move the mode list off "Manual exposure".
                Assert.Equal(2, Ui.Get<ComboBox>(form, "comboBox_aex_mode").SelectedIndex);
                Assert.True(Ui.Get<CheckBox>(form, "checkBox_FixedShutter").Checked);
                // Register 0x47 = 0x2A is shown shifted left by 8 bits as eight hex digits:
                // 0x00002A00.
                Assert.Equal("0x00002A00", Ui.Get<TextBox>(form, "textBox_exposure").Text);
                Assert.Equal(3, Ui.Get<ComboBox>(form, "comboBox_awb_mode").SelectedIndex);
                Assert.Equal(0x0302, Ui.Get<TrackBar>(form, "trackBar_blue_gain").Value);
                Assert.Equal("770", Ui.Get<TextBox>(form, "textBox_Bgain").Text);
                Assert.Equal(5, Ui.Get<TrackBar>(form, "trackBar_ccm_select").Value);
                Assert.True(Ui.Get<CheckBox>(form, "checkBox_ccm_auto_manual").Checked);
                // Values past a control's range show as its last entry.
                Assert.Equal(37, Ui.Get<ComboBox>(form, "comboBox_fixed_shutter").SelectedIndex);
                // 200 is past the slider's range, so the slider shows 120.
                Assert.Equal(120, Ui.Get<TrackBar>(form, "trackBar_awb_hor_pos").Value);
                // The BLC tab carries 64 region buttons.
                Assert.Equal(64, Ui.Get<TabPage>(form, "tabPage_blc").Controls.OfType<Button>().Count());
            }
        }

        [Fact]
        public void ConnectButtonReconnectsAndRereads()
        {
            using (var form = Ui.Start())
            {
                // The register is changed and the dummy flag forced after the form has loaded.
                // Connect must clear the flag and read the registers again for the slider to show
                // 0x42.
                Camif.WriteReg(0x01, 0x42);
                Camif.DongleDummy = true;
                Ui.Click(form, "button_connect");
                Assert.False(Camif.DongleDummy);
                Assert.Equal(0x42, Ui.Get<TrackBar>(form, "trackBar_brightness").Value);
                Assert.Equal("I2C connected, camera at 0x70", Ui.Get<TextBox>(form, "textBox_status").Text);
            }
        }

        [Fact]
        public void BasicControlsWriteTheirRegistersAndMirrorFlipOnlyTheirBits()
        {
            // Register 0x55 starts at 0xF0, so its upper nibble must survive the mirror and flip
            // changes.
            using (var form = Ui.Start(0x55, 0xF0))
            {
                AssertSliders(form, ("trackBar_brightness", 0x01), ("trackBar_contrast", 0x57), ("trackBar_saturation", 0x09),
                    ("trackBar_hue", 0x08), ("trackBar_gamma", 0x04), ("trackBar_gamma1", 0x06),
                    ("trackBar_black_correction", 0x05), ("trackBar_black_correction1", 0x07));
                Ui.Check(form, "checkBox_mirror", true);
                // Mirror is bit 0 (0xF0 becomes 0xF1) and flip is bit 1 (0xF3). Clearing mirror
                // then leaves 0xF2.
                Assert.Equal(0xF1, Camif.ReadReg(0x55));
                Ui.Check(form, "checkBox_flip", true);
                Assert.Equal(0xF3, Camif.ReadReg(0x55));
                Ui.Check(form, "checkBox_mirror", false);
                Assert.Equal(0xF2, Camif.ReadReg(0x55));
            }
        }

        [Fact]
        public void SharpnessControlsWriteTheirRegisters()
        {
            // Presetting 0x3D to 0x40 shows that the edge bits keep bit 6.
            using (var form = Ui.Start(0x3F, 0x00, 0x3D, 0x40))
            {
                Ui.Check(form, "checkBox_noise", true);
                Assert.Equal(0x01, Camif.ReadReg(0x3F));
                Ui.Check(form, "checkBox_noise", false);
                Assert.Equal(0x00, Camif.ReadReg(0x3F));
                Ui.Check(form, "checkBox_edge", true);
                // Edge enable sets bit 0 (0x41), and edge show adds bit 7 (0xC1).
                Assert.Equal(0x41, Camif.ReadReg(0x3D));
                Ui.Check(form, "checkBox_edge_show", true);
                Assert.Equal(0xC1, Camif.ReadReg(0x3D));
                AssertSliders(form, ("trackBar_noise_gain", 0x40), ("trackBar_edge_threshold", 0x41),
                    ("trackBar_edge_gain", 0x3E), ("trackBar_dpc_level", 0x44));
            }
        }

        [Fact]
        public void ExposureControlsKeepOtherBitsAndRefreshTheReadout()
        {
            // The mode register starts at 0xF0, so mode changes must keep its upper nibble.
            using (var form = Ui.Start(0x0F, 0xF0, 0x12, 0x00))
            {
                // Mode index 1 goes into the low bits (0xF1), and the fixed-shutter box adds 0x04
                // (0xF5).
                Ui.Select(form, "comboBox_aex_mode", 1);
                Assert.Equal(0xF1, Camif.ReadReg(0x0F));
                Ui.Check(form, "checkBox_FixedShutter", true);
                Assert.Equal(0xF5, Camif.ReadReg(0x0F));
                Ui.Select(form, "comboBox_fixed_shutter", 37);
                // The selected index, 37, is written to 0x12 as it stands.
                Assert.Equal(37, Camif.ReadReg(0x12));
                AssertSliders(form, ("trackBar_reference", 0x13), ("trackBar_fine_shutter", 0x11), ("trackBar_gain", 0x10),
                    ("trackBar_aex_dgain", 0x1A), ("trackBar_aex_upspeed", 0x0A), ("trackBar_aex_downspeed", 0x0B),
                    ("trackBar_aex_hysteresys", 0x0C));

                Ui.Scroll(form, "trackBar_exposure", 0x2B);
                Assert.Equal("0x00002B00", Ui.Get<TextBox>(form, "textBox_exposure").Text);
                // Only in manual-exposure mode do the limit sliders refresh the readout.
                Camif.WriteReg(0x47, 0x11);
                // Register 0x47 is changed behind the form while mode 1 is selected, so the
                // readout stays at 0x2B00.
                Ui.Scroll(form, "trackBar_again_limit", 7);
                Assert.Equal("0x00002B00", Ui.Get<TextBox>(form, "textBox_exposure").Text);
                Ui.Select(form, "comboBox_aex_mode", 2);
                Ui.Scroll(form, "trackBar_dgain_limit", 8);
                // After switching to mode 2, moving a limit slider re-reads 0x47 = 0x11 and shows
                // 0x00001100.
                Assert.Equal("0x00001100", Ui.Get<TextBox>(form, "textBox_exposure").Text);
                Assert.Equal(7, Camif.ReadReg(0x0E));
                Assert.Equal(8, Camif.ReadReg(0x0D));
            }
        }

        [Fact]
        public void BlcWeightsAndRegionButtons()
        {
            // The region register 0x82 starts with bit 0 set, which a region click must keep.
            using (var form = Ui.Start(0x82, 0x01))
            {
                AssertSliders(form, ("trackBar_blc_weight0", 0x15), ("trackBar_blc_weight1", 0x16),
                    ("trackBar_blc_weight2", 0x17), ("trackBar_blc_weight3", 0x18));
                Button region = Ui.Get<Button>(form, "button_23");
                Assert.Equal("W1", region.Text);
                Ui.Click(form, "button_23");
                // Clicking W1 adds 0x08 to 0x82 (0x01 becomes 0x09) and tints the button red with
                // alpha 16 + (4 >> 1) = 18. A second click clears the bit and the tint.
                Assert.Equal(0x09, Camif.ReadReg(0x82));
                Assert.Equal(Color.FromArgb(16 + (4 >> 1), 255, 0, 0), region.BackColor);
                Ui.Click(form, "button_23");
                Assert.Equal(0x01, Camif.ReadReg(0x82));
                Assert.Equal(Color.Transparent, region.BackColor);
            }
        }

        [Fact]
        public void AwbControlsWriteModeGainsAndMoveTheWindow()
        {
            using (var form = Ui.Start(0x1B, 0x00, 0x1C, 0, 0x1D, 0, 0x1E, 0, 0x1F, 0))
            {
                byte[] modes = { 0x00, 0x01, 0x10, 0x11, 0x90 };
                // The loop runs from index 4 down. With 0x1B at 0 the list starts at index 0, so
                // each assignment changes the index and raises the selection change that writes
                // the register.
                for (int index = 4; index >= 0; index--)
                {
                    Ui.Select(form, "comboBox_awb_mode", index);
                    Assert.Equal(modes[index], Camif.ReadReg(0x1B));
                }
                Ui.Scroll(form, "trackBar_red_gain", 0x1234);
                Ui.Scroll(form, "trackBar_green_gain", 0x0456);
                Ui.Scroll(form, "trackBar_blue_gain", 0xFF01);
                // Each 16-bit gain is stored low byte first: 0x1234 becomes 0x34, 0x12 at
                // 0x22/0x23, and 0xFF01 becomes 0x01, 0xFF at 0x26/0x27.
                Assert.Equal(new[] { 0x34, 0x12, 0x56, 0x04, 0x01, 0xFF }, new[] { 0x22, 0x23, 0x24, 0x25, 0x26, 0x27 }.Select(r => (int)Camif.ReadReg((byte)r)));
                // The gain boxes show decimal: 0x1234 = 4660, 0x0456 = 1110, 0xFF01 = 65281.
                Assert.Equal(new[] { "4660", "1110", "65281" }, new[] { "R", "G", "B" }.Select(c => Ui.Get<TextBox>(form, "textBox_" + c + "gain").Text));
                AssertSliders(form, ("trackBar_awb_speed", 0x20), ("trackBar_awb_deadzone", 0x21),
                    ("trackBar_awb_hor_pos", 0x1C), ("trackBar_awb_ver_pos", 0x1D), ("trackBar_awb_hor_size", 0x1E), ("trackBar_awb_ver_size", 0x1F));

                Panel awb = Ui.Get<Panel>(form, "panel_awb"), window = Ui.Get<Panel>(form, "panel_awb_window");
                Ui.Scroll(form, "trackBar_awb_hor_pos", 120);
                // The vertical position is still 6 from AssertSliders. The window top is therefore
                // 6/69 of the panel height below the panel top, and a size of 68 puts its bottom
                // on the panel's bottom edge.
                Ui.Scroll(form, "trackBar_awb_ver_size", 68);
                Assert.True(window.Left > awb.Left + awb.Width / 2 && window.Right <= awb.Right);
                Assert.Equal(awb.Top + (int)(6 * awb.Height / 69f), window.Top);
                Assert.Equal(awb.Bottom, window.Bottom);
            }
        }

        [Fact]
        public void CcmControlsSetTheirBitsAndReadTheMatrix()
        {
            // Matrix registers 0x2C, 0x30 and 0x34 hold the values the three diagonal boxes should
            // show.
            using (var form = Ui.Start(0x2B, 0x00, 0x2C, 0x11, 0x30, 0x22, 0x34, 0x33))
            {
                Ui.Check(form, "checkBox_ccm_auto_manual", true);
                Ui.Check(form, "checkBox_ccm_read", true);
                Assert.Equal(new[] { "0x11", "0x22", "0x33" }, new[] { "11", "22", "33" }.Select(n => Ui.Get<TextBox>(form, "textBox_ccm" + n).Text));
                Ui.Check(form, "checkBox_ccm_restore", true);
                Ui.Check(form, "checkBox_ccm_write", true);
                // Auto/manual, read, restore and write occupy the low four bits of 0x2B, giving
                // 0x0F.
                Assert.Equal(0x0F, Camif.ReadReg(0x2B));
                Ui.Check(form, "checkBox_ccm_read", false);
                Ui.Scroll(form, "trackBar_ccm_select", 12);
                // Clearing read drops 0x02, leaving 0x0D, and selection 12 fills the high nibble:
                // 0xC0 | 0x0D = 0xCD.
                Assert.Equal(0xCD, Camif.ReadReg(0x2B));
            }
        }

        [Fact]
        public void AnalogEnablesAreOneBitEachAndLevelsWriteTheirRegisters()
        {
            using (var form = Ui.Start(0x70, 0x00))
            {
                string[] enables = { "hue", "saturation", "brightness", "contrast" };
                for (int bit = 0; bit < 4; bit++)
                {
                    Ui.Check(form, "checkBox_ana_" + enables[bit], true);
                    // The boxes take bits 0 to 3 in array order, so after each check the register
                    // reads (2 << bit) - 1: 1, 3, 7, 15.
                    Assert.Equal((2 << bit) - 1, Camif.ReadReg(0x70));
                }
                AssertSliders(form, ("trackBar_ana_brightness", 0x72), ("trackBar_ana_contrast", 0x71), ("trackBar_ana_saturation", 0x73),
                    ("trackBar_ana_hue", 0x74), ("trackBar_ana_ygain", 0x75), ("trackBar_ana_ugain", 0x76),
                    ("trackBar_ana_vgain", 0x77), ("trackBar_ana_cboffset", 0x78), ("trackBar_ana_croffset", 0x79));
            }
        }

        [Fact]
        public void LensShadingEnableAndLevels()
        {
            using (var form = Ui.Start(0x35, 0x81))
            {
                Ui.Check(form, "checkBox_lens_shading", false);
                // Starting from 0x81, unchecking clears only bit 0 and leaves 0x80.
                Assert.Equal(0x80, Camif.ReadReg(0x35));
                AssertSliders(form, ("trackBar_lens_red_ratio", 0x36), ("trackBar_lens_green1_ratio", 0x37),
                    ("trackBar_lens_green2_ratio", 0x38), ("trackBar_lens_blue_ratio", 0x39), ("trackBar_lens_scale", 0x3A),
                    ("trackBar_lens_xpos", 0x3B), ("trackBar_lens_ypos", 0x3C));
            }
        }

        [Fact]
        public void CamifTalksToTheCameraAndFindsIt()
        {
            Camif.Connect();
            Assert.False(Camif.DongleDummy);
            Camif.WriteReg(0x40, 0x5A);
            Assert.Equal(0x5A, Camif.ReadReg(0x40));
            // A three-byte buffer write led by 0x30 and a two-byte buffer read led by 0x31, both
            // naming 0x41, round-trip the value 0x6B.
            Assert.True(Camif.WriteBuf(3, new byte[] { 0x30, 0x41, 0x6B }));
            byte[] value = new byte[1];
            Assert.True(Camif.ReadBuf(2, new byte[] { 0x31, 0x41 }, 1, value));
            Assert.Equal(0x6B, value[0]);
            Assert.True(Camif.WaitForI2C());
            Assert.True(Camif.CheckI2C());
            Camif.FindI2C();
            // FindI2C fills I2CList; the camera at 0x70 comes first, followed by 0.
            Assert.Equal(new byte[] { 0x70, 0 }, Camif.I2CList.Take(2));
            Assert.True(Camif.CameraConnected());
        }

        [Fact]
        public void CamifFailureWarnsAndFallsBackToDummyUntilConnect()
        {
            Camif.Connect();
            // A one-byte request of 0x77 makes ReadBuf fail. That shows exactly one warning and
            // switches Camif to its dummy mode, where ReadReg returns 0 and no camera is reported.
            var shown = Ui.Answer(() => Assert.False(Camif.ReadBuf(1, new byte[] { 0x77 }, 1, new byte[1])));
            Assert.Contains("Warning: Access to I2CDongel failed!", shown.Single());
            Assert.True(Camif.DongleDummy);
            Assert.Equal(0, Camif.ReadReg(0x01));
            Assert.False(Camif.CameraConnected());
            // Connecting to 0x72 finds no camera. The finally block restores 0x70 because the
            // address is shared with every later test.
            Camif.I2CAddress = 0x72;
            try
            {
                Camif.Connect();
                Assert.False(Camif.CameraConnected());
                Assert.False(Camif.CheckI2C());
            }
            finally
            {
                Camif.I2CAddress = 0x70;
            }
        }
    }
}
