/*
 * Mirrors the camera's 256 registers in CamReg.Camreg.register, shows them in the form's controls,
 * and writes user changes back over the camera interface; it also uploads flash images, dumps and
 * loads NVM, and sends bootloader, reboot and restore commands. UpdateGuiFromRegisters reads every
 * register into the mirror and then calls UpdateForm, which sets controls through the Update*
 * helpers; those helpers clear BoxFlag so the change handlers do not echo the values back to the
 * camera. User edits go through WriteReg, which updates the device and the mirror together.
 * Handlers that change one bit first re-read the register through ReadReg. Long operations poll
 * readiness with Waiti2cReady, and the upload and NVM handlers may switch dongle sharing off and
 * restore it before they return.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using CamRegConst = CamRegs_Config.ConstReg;

namespace pctool_gui_24C23x_fpd_sdi
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// While false, the CheckedChanged and SelectedIndexChanged handlers skip their writes.
        /// TrackBar Scroll is raised only by user input, not by setting Value in code, so the
        /// Scroll handlers need no such check.
        /// </summary>
        private bool BoxFlag = true;
        /// <summary>
        /// One flag per cell of an 8 by 8 grid, matching the row and bit indices of the 64 BLC
        /// region buttons built in the constructor.
        /// </summary>
        private bool[,] blc_region = new bool[8, 8];
        /// <summary>
        /// Working copy of the four BLC weights, filled from BLC_BALANCE0 onward in
        /// UpdateGuiFromRegisters and changed by the weight trackbars. The copy there takes four
        /// consecutive addresses, so BALANCE0 to BALANCE3 must sit next to each other.
        /// </summary>
        private byte[] blcweight = new byte[4];
        private int awb_X_pos, awb_Y_pos, awb_X_size, awb_Y_size;

        public Form1()
        {
            InitializeComponent();
            // The combo lists are filled before the first register read, because Updatecombobox
            // clamps to Items.Count - 1; with an empty list that would be -1, which only clears
            // the selection.
            comboBox_aex_mode.Items.AddRange(CamReg.Camreg.aex_mode);
            comboBox_fixed_shutter.Items.AddRange(CamReg.Camreg.aex_fixed_shutter);
            comboBox_awb_mode.Items.AddRange(CamReg.Camreg.awb_mode);
            // The 64 BLC region buttons: the tens digit of the name is the row register
            // (0x80 + row), the units digit its bit; the text is the weight ring, W0 in the centre.
            for (int num = 0; num < 64; num++)
            {
                int row = num / 8, bit = num % 8;
                Button button = new Button();
                button.Name = String.Format("button_{0}{1}", row, bit);
                // The weight is the ring distance from the centre of the grid. For row 3, bit 4:
                // max(|6-7|, |8-7|) = 1, and 1 / 2 = 0, so W0. For row 0, bit 0: max(7, 7) = 7,
                // and 7 / 2 = 3, so W3.
                button.Text = String.Format("W{0}", Math.Max(Math.Abs(2 * row - 7), Math.Abs(2 * bit - 7)) / 2);
                // Cells are placed on a 50 by 40 pixel pitch, and each button is 48 by 38, which
                // leaves a 2 pixel gap; the grid starts 20 pixels in from the tab page corner.
                button.SetBounds(20 + bit * 50, 20 + row * 40, 48, 38);
                button.Click += new EventHandler(button_00_Click);
                tabPage_blc.Controls.Add(button);
            }
            // The connection is opened before the first read, because UpdateGuiFromRegisters reads
            // every register over the interface.
            CamIf.Camif.Connect();
            UpdateGuiFromRegisters();
        }

        /// <summary>
        /// Repeats the start-up sequence: reconnect, then refresh all controls from a full register
        /// read.
        /// </summary>
        private void button_connect_Click(object sender, EventArgs e)
        {
            CamIf.Camif.Connect();
            UpdateGuiFromRegisters();
        }

        /// <summary>
        /// Reads all 256 registers into the register mirror, then shows them in every control.
        /// </summary>
        private void UpdateGuiFromRegisters()
        {
            // Reads addresses 0 to 255 one at a time, so the mirror holds what the device reports
            // at this moment.
            for (int address = 0; address < 256; address++)
                CamReg.Camreg.register[address] = CamIf.Camif.ReadReg((byte)address);
            // Runs after the full read so that the BLC weights come from the fresh mirror and not
            // from older values.
            Array.Copy(CamReg.Camreg.register, CamRegConst.CAM_REG_BLC_BALANCE0, blcweight, 0, 4);
            UpdateForm();
            textBox_status.Text = GetStatus();
        }

        /// <summary>
        /// Reads one register from the device and stores it in the mirror. The bit handlers call it
        /// before setting or clearing a bit, so bits changed on the device since the last full read
        /// are kept.
        /// </summary>
        private byte ReadReg(byte address)
        {
            CamReg.Camreg.register[address] = CamIf.Camif.ReadReg(address);
            return CamReg.Camreg.register[address];
        }

        private void WriteReg(byte address, byte value)
        {
            // The device is written first and the mirror second, so the mirror shows the value
            // sent and a later UpdateForm can show it without reading again.
            CamIf.Camif.WriteReg(address, value);
            CamReg.Camreg.register[address] = value;
        }

        private byte setbit(byte value, int bit, bool on)
        {
            // Sets or clears one bit and leaves the rest. For example, 0x05 with bit 1 on gives
            // 0x07, and 0x05 with bit 0 off gives 0x04.
            return (byte)(on ? value | (1 << bit) : value & ~(1 << bit));
        }

        private bool getbit(byte value, int bit)
        {
            // Tests one bit. For example, 0x04 gives true for bit 2 and false for bit 0.
            return ((value >> bit) & 1) == 1;
        }

        private void Updatetrackbar(TrackBar trackbar, int value)
        {
            BoxFlag = false;
            // Setting TrackBar.Value outside Minimum..Maximum throws, so the register value is
            // clamped. For example, 20 on a 0..15 trackbar shows as 15.
            trackbar.Value = Math.Min(Math.Max(value, trackbar.Minimum), trackbar.Maximum);
            BoxFlag = true;
        }

        private void Updatecheckbox(CheckBox checkbox, bool value)
        {
            BoxFlag = false;
            // CheckedChanged is raised by this assignment too; BoxFlag being false makes the
            // handler skip its register write.
            checkbox.Checked = value;
            BoxFlag = true;
        }

        private void Updatetextbox(TextBox textbox, string value)
        {
            BoxFlag = false;
            textbox.Text = value;
            BoxFlag = true;
        }

        private void Updatecombobox(ComboBox combobox, int index)
        {
            BoxFlag = false;
            // Clamps the index into the list. For example, 7 with four items selects index 3; an
            // empty list gives -1, which clears the selection.
            combobox.SelectedIndex = Math.Min(Math.Max(index, 0), combobox.Items.Count - 1);
            BoxFlag = true;
        }

        /// <summary>
        /// The AWB list shows the register value, not its index: 0x00, 0x01, 0x10, 0x11, 0x90.
        /// </summary>
        private void UpdatecomboboxAWBMode(byte value)
        {
            // Turns a register value into a list position. For example, 0x10 gives index 2. A
            // value not in the table leaves the current selection unchanged.
            int index = Array.IndexOf(new byte[] { 0x00, 0x01, 0x10, 0x11, 0x90 }, value);
            if (index >= 0)
                Updatecombobox(comboBox_awb_mode, index);
        }

        private string GetStatus()
        {
            // When DongleDummy is true, the status reports no connection and does not show an
            // address.
            if (CamIf.Camif.DongleDummy)
                return "I2C not connected";
            // The address is shown as two hex digits, so 12 shows as 0x0C.
            return String.Format("I2C connected, camera at 0x{0:X2}", CamIf.Camif.I2CAddress);
        }

        private string GetCameraType()
        {
            byte type = CamReg.Camreg.register[CamReg.Camreg.REG_CAMERA_TYPE];
            // The register value indexes the format name table. A value past the end of the table
            // is shown as a decimal number, so 200 shows as "200".
            return type < CamReg.Camreg.video_format.Length ? CamReg.Camreg.video_format[type] : String.Format("{0}", type);
        }

        /// <summary>
        /// Shows what is being waited for, then polls the camera until it answers or about five
        /// seconds pass.
        /// </summary>
        private bool Waiti2cReady(string what)
        {
            textBox_status.Text = what;
            // The loop below blocks the UI thread, so the status box is painted now or the text
            // would not appear until the wait ends.
            textBox_status.Refresh();
            // Makes 50 polls with a 100 ms sleep after each miss. The total wait also includes the
            // time each WaitForI2C call itself takes.
            for (int count = 0; count < 50; count++)
            {
                if (CamIf.Camif.WaitForI2C())
                {
                    textBox_status.Text = GetStatus();
                    return true;
                }
                Thread.Sleep(100);
            }
            // On timeout the status keeps the operation name and adds the failure, and the caller
            // receives false.
            textBox_status.Text = what + ": camera does not answer";
            return false;
        }

        /// <summary>
        /// Copies the mirror into every control through the Update* helpers, so no handler writes
        /// back during the refresh. It expects the mirror to have been filled first, as
        /// UpdateGuiFromRegisters does.
        /// </summary>
        private void UpdateForm()
        {
            Updatetrackbar(trackBar_brightness, CamReg.Camreg.register[CamRegConst.CAM_REG_BRIGHTNESS]);
            Updatetrackbar(trackBar_contrast, CamReg.Camreg.register[CamRegConst.CAM_REG_CONTRAST]);
            Updatetrackbar(trackBar_saturation, CamReg.Camreg.register[CamRegConst.CAM_REG_SATURATION]);
            Updatetrackbar(trackBar_hue, CamReg.Camreg.register[CamRegConst.CAM_REG_HUE]);
            // Only the low four bits are shown. For example, 0x37 sets the trackbar to 7.
            Updatetrackbar(trackBar_gamma, CamReg.Camreg.register[CamRegConst.CAM_REG_GAMMA] & 15);
            Updatetrackbar(trackBar_gamma1, CamReg.Camreg.register[CamReg.Camreg.REG_GAMMA1] & 15);
            Updatetrackbar(trackBar_black_correction, CamReg.Camreg.register[CamRegConst.CAM_REG_BLACK_CORRECT] & 15);
            Updatetrackbar(trackBar_black_correction1, CamReg.Camreg.register[CamReg.Camreg.REG_BLACK_CORRECTION1] & 15);
            Updatecheckbox(checkBox_mirror, getbit(CamReg.Camreg.register[CamRegConst.CAM_REG_OUTPUT_SET], CamRegConst.MIRROR));
            Updatecheckbox(checkBox_flip, getbit(CamReg.Camreg.register[CamRegConst.CAM_REG_OUTPUT_SET], CamRegConst.FLIP));
            Updatecheckbox(checkBox_noise, getbit(CamReg.Camreg.register[CamRegConst.CAM_REG_NOISE_CTRL], CamRegConst.NOISE));
            Updatetrackbar(trackBar_noise_gain, CamReg.Camreg.register[CamRegConst.CAM_REG_NOISE_GAIN]);
            Updatecheckbox(checkBox_edge, getbit(CamReg.Camreg.register[CamRegConst.CAM_REG_EDGE_CTRL], CamRegConst.EDGE_ENHANCE));
            Updatecheckbox(checkBox_edge_show, getbit(CamReg.Camreg.register[CamRegConst.CAM_REG_EDGE_CTRL], CamRegConst.EDGE_SHOW));
            Updatetrackbar(trackBar_edge_threshold, CamReg.Camreg.register[CamRegConst.CAM_REG_EDGE_TH]);
            Updatetrackbar(trackBar_edge_gain, CamReg.Camreg.register[CamRegConst.CAM_REG_EDGE_GAIN]);
            Updatetrackbar(trackBar_dpc_level, CamReg.Camreg.register[CamRegConst.CAM_REG_RAW_CTRL]);
            // Joins the high and low crop bytes into one number. For example, H 0x02 and L 0x80
            // give 640.
            Updatetextbox(textBox_hor, string.Format("{0}", CamReg.Camreg.register[CamRegConst.CAM_REG_CROP_HOR_H] << 8 | CamReg.Camreg.register[CamRegConst.CAM_REG_CROP_HOR_L]));
            Updatetextbox(textBox_ver, string.Format("{0}", CamReg.Camreg.register[CamRegConst.CAM_REG_CROP_VER_H] << 8 | CamReg.Camreg.register[CamRegConst.CAM_REG_CROP_VER_L]));
            Updatetextbox(textBox_fps, string.Format("{0}", CamReg.Camreg.register[CamRegConst.CAM_REG_FPS]));
            Updatetextbox(textBox_ana, GetCameraType());
            Updatetrackbar(trackBar_reference, CamReg.Camreg.register[CamRegConst.CAM_REG_REFERENCE_C]);
            Updatetrackbar(trackBar_fine_shutter, CamReg.Camreg.register[CamRegConst.CAM_REG_FINE_SHUTTER_C]);
            Updatetrackbar(trackBar_gain, CamReg.Camreg.register[CamRegConst.CAM_REG_GAIN_C]);
            Updatetrackbar(trackBar_aex_dgain, CamReg.Camreg.register[CamRegConst.CAM_REG_AEX_DGAIN]);
            // Only the two low bits choose the AEX mode entry; the upper bits of that register are
            // not shown here.
            Updatecombobox(comboBox_aex_mode, CamReg.Camreg.register[CamRegConst.CAM_REG_AEX_MODE] & 0x3);
            Updatecombobox(comboBox_fixed_shutter, CamReg.Camreg.register[CamRegConst.CAM_REG_FIX_SHUTTER_C]);
            Updatecheckbox(checkBox_FixedShutter, getbit(CamReg.Camreg.register[CamRegConst.CAM_REG_AEX_MODE], CamRegConst.AEX_FIXED));

            Updatetrackbar(trackBar_again_limit, CamReg.Camreg.register[CamRegConst.CAM_REG_AGAIN_LIMIT]);
            Updatetrackbar(trackBar_dgain_limit, CamReg.Camreg.register[CamRegConst.CAM_REG_DGAIN_LIMIT]);
            Updatetrackbar(trackBar_aex_upspeed, CamReg.Camreg.register[CamRegConst.CAM_REG_AEX_UPSPD]);
            Updatetrackbar(trackBar_aex_downspeed, CamReg.Camreg.register[CamRegConst.CAM_REG_AEX_DNSPD]);
            Updatetrackbar(trackBar_aex_hysteresys, CamReg.Camreg.register[CamRegConst.CAM_REG_AEX_TH]);
            Updatetrackbar(trackBar_exposure, CamReg.Camreg.register[CamReg.Camreg.REG_AEX_EXPOSURE]);
            // Shows the four exposure bytes in the order T, H, M, L as one hex number. For
            // example, 00, 01, 2C, 40 shows as "0x00012C40".
            textBox_exposure.Text = String.Format("0x{0:X02}", CamReg.Camreg.register[CamReg.Camreg.REG_AEX_EXPOSURE_T]) +
                                                    String.Format("{0:X02}", CamReg.Camreg.register[CamReg.Camreg.REG_AEX_EXPOSURE_H]) +
                                                    String.Format("{0:X02}", CamReg.Camreg.register[CamReg.Camreg.REG_AEX_EXPOSURE_M]) +
                                                    String.Format("{0:X02}", CamReg.Camreg.register[CamReg.Camreg.REG_AEX_EXPOSURE_L]);
            Updatetrackbar(trackBar_blc_weight0, CamReg.Camreg.register[CamRegConst.CAM_REG_BLC_BALANCE0]);
            Updatetrackbar(trackBar_blc_weight1, CamReg.Camreg.register[CamRegConst.CAM_REG_BLC_BALANCE1]);
            Updatetrackbar(trackBar_blc_weight2, CamReg.Camreg.register[CamRegConst.CAM_REG_BLC_BALANCE2]);
            Updatetrackbar(trackBar_blc_weight3, CamReg.Camreg.register[CamRegConst.CAM_REG_BLC_BALANCE3]);
            blc_init();

            UpdatecomboboxAWBMode(CamReg.Camreg.register[CamRegConst.CAM_REG_WBCTRL]);
            // The gains are 16-bit values built from GAIN1 as the high byte and GAIN0 as the low
            // byte. For example, 0x01 and 0x20 give 288. Updatetrackbar clamps the result to the
            // trackbar range.
            Updatetrackbar(trackBar_blue_gain, CamReg.Camreg.register[CamRegConst.CAM_REG_B_GAIN1] << 8 | CamReg.Camreg.register[CamRegConst.CAM_REG_B_GAIN0]);
            Updatetrackbar(trackBar_red_gain, CamReg.Camreg.register[CamRegConst.CAM_REG_R_GAIN1] << 8 | CamReg.Camreg.register[CamRegConst.CAM_REG_R_GAIN0]);
            Updatetrackbar(trackBar_green_gain, CamReg.Camreg.register[CamRegConst.CAM_REG_G_GAIN1] << 8 | CamReg.Camreg.register[CamRegConst.CAM_REG_G_GAIN0]);
            // The text boxes take the trackbar value after clamping, so they show the same number
            // as the slider and not the raw register value.
            textBox_Rgain.Text = String.Format("{0}", trackBar_red_gain.Value);
            textBox_Bgain.Text = String.Format("{0}", trackBar_blue_gain.Value);
            textBox_Ggain.Text = String.Format("{0}", trackBar_green_gain.Value);
            Updatetrackbar(trackBar_awb_speed, CamReg.Camreg.register[CamRegConst.CAM_REG_AWB_SPD]);
            Updatetrackbar(trackBar_awb_deadzone, CamReg.Camreg.register[CamRegConst.CAM_REG_AWB_TH]);
            Updatetrackbar(trackBar_awb_hor_pos, CamReg.Camreg.register[CamRegConst.CAM_REG_AWB_XS]);
            Updatetrackbar(trackBar_awb_ver_pos, CamReg.Camreg.register[CamRegConst.CAM_REG_AWB_YS]);
            Updatetrackbar(trackBar_awb_hor_size, CamReg.Camreg.register[CamRegConst.CAM_REG_AWB_XSIZE]);
            Updatetrackbar(trackBar_awb_ver_size, CamReg.Camreg.register[CamRegConst.CAM_REG_AWB_YSIZE]);
            init_awb_window_tmp();

            Updatecheckbox(checkBox_ccm_auto_manual, getbit(CamReg.Camreg.register[CamRegConst.CAM_REG_CCM_CTRL], CamRegConst.CCM_AUTO));
            Updatecheckbox(checkBox_ccm_read, getbit(CamReg.Camreg.register[CamRegConst.CAM_REG_CCM_CTRL], CamRegConst.CCM_READ));
            Updatecheckbox(checkBox_ccm_restore, getbit(CamReg.Camreg.register[CamRegConst.CAM_REG_CCM_CTRL], CamRegConst.CCM_RESET));
            Updatecheckbox(checkBox_ccm_write, getbit(CamReg.Camreg.register[CamRegConst.CAM_REG_CCM_CTRL], CamRegConst.CCM_WRITE));
            // The matrix selection is the upper four bits of CCM_CTRL. For example, 0x35 selects
            // 3.
            Updatetrackbar(trackBar_ccm_select, CamReg.Camreg.register[CamRegConst.CAM_REG_CCM_CTRL] >> 4);

            Updatecheckbox(checkBox_ana_brightness, getbit(CamReg.Camreg.register[CamRegConst.CAM_REG_ANA_CTRL], CamRegConst.ANA_BRIGHTNESS));
            Updatecheckbox(checkBox_ana_contrast, getbit(CamReg.Camreg.register[CamRegConst.CAM_REG_ANA_CTRL], CamRegConst.ANA_CONTRAST));
            Updatecheckbox(checkBox_ana_saturation, getbit(CamReg.Camreg.register[CamRegConst.CAM_REG_ANA_CTRL], CamRegConst.ANA_SATURATION));
            Updatecheckbox(checkBox_ana_hue, getbit(CamReg.Camreg.register[CamRegConst.CAM_REG_ANA_CTRL], CamRegConst.ANA_HUE));
            Updatetrackbar(trackBar_ana_brightness, CamReg.Camreg.register[CamRegConst.CAM_REG_ANA_BRIGHTNESS]);
            Updatetrackbar(trackBar_ana_contrast, CamReg.Camreg.register[CamRegConst.CAM_REG_ANA_CONTRAST]);
            Updatetrackbar(trackBar_ana_saturation, CamReg.Camreg.register[CamRegConst.CAM_REG_ANA_SATURATION]);
            Updatetrackbar(trackBar_ana_hue, CamReg.Camreg.register[CamRegConst.CAM_REG_ANA_HUE]);
            Updatetrackbar(trackBar_ana_ygain, CamReg.Camreg.register[CamRegConst.CAM_REG_ANA_YGAIN]);
            Updatetrackbar(trackBar_ana_ugain, CamReg.Camreg.register[CamRegConst.CAM_REG_ANA_UGAIN]);
            Updatetrackbar(trackBar_ana_vgain, CamReg.Camreg.register[CamRegConst.CAM_REG_ANA_VGAIN]);
            Updatetrackbar(trackBar_ana_cboffset, CamReg.Camreg.register[CamRegConst.CAM_REG_ANA_CBOFFSET]);
            Updatetrackbar(trackBar_ana_croffset, CamReg.Camreg.register[CamRegConst.CAM_REG_ANA_CROFFSET]);

            Updatecheckbox(checkBox_lens_shading, getbit(CamReg.Camreg.register[CamRegConst.CAM_REG_LENS_CTRL], CamRegConst.LENS_CORRECT));
            Updatetrackbar(trackBar_lens_red_ratio, CamReg.Camreg.register[CamRegConst.CAM_REG_LENS_RATIO_R]);
            Updatetrackbar(trackBar_lens_green1_ratio, CamReg.Camreg.register[CamRegConst.CAM_REG_LENS_RATIO_G1]);
            Updatetrackbar(trackBar_lens_green2_ratio, CamReg.Camreg.register[CamRegConst.CAM_REG_LENS_RATIO_G2]);
            Updatetrackbar(trackBar_lens_blue_ratio, CamReg.Camreg.register[CamRegConst.CAM_REG_LENS_RATIO_B]);
            Updatetrackbar(trackBar_lens_scale, CamReg.Camreg.register[CamRegConst.CAM_REG_LENS_SCALE]);
            Updatetrackbar(trackBar_lens_xpos, CamReg.Camreg.register[CamRegConst.CAM_REG_LENS_XPOS]);
            Updatetrackbar(trackBar_lens_ypos, CamReg.Camreg.register[CamRegConst.CAM_REG_LENS_YPOS]);
        }

        private void trackBar_brightness_Scroll(object sender, EventArgs e)
        {
            // The trackbar value is cast straight to a byte, so each trackbar range must stay
            // within 0..255. A value of 300 would be sent as 44.
            WriteReg(CamRegConst.CAM_REG_BRIGHTNESS, (byte)trackBar_brightness.Value);
        }

        private void trackBar_contrast_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_CONTRAST, (byte)trackBar_contrast.Value);
        }

        private void trackBar_saturation_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_SATURATION, (byte)trackBar_saturation.Value);
        }

        private void trackBar_hue_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_HUE, (byte)trackBar_hue.Value);
        }

        private void trackBar_gamma_Scroll(object sender, EventArgs e)
        {
            // The trackbar value is written as the whole byte, so the four high bits of the gamma
            // register become zero; UpdateForm shows only the low four bits.
            WriteReg(CamRegConst.CAM_REG_GAMMA, (byte)trackBar_gamma.Value);
        }

        private void trackBar_black_correction_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_BLACK_CORRECT, (byte)trackBar_black_correction.Value);
        }

        private void checkBox_flip_CheckedChanged(object sender, EventArgs e)
        {
            if (BoxFlag == true)
            {
                // Reads the register again so that the MIRROR bit and any other bits keep their
                // current device values; only FLIP changes.
                byte value = setbit(ReadReg(CamRegConst.CAM_REG_OUTPUT_SET), CamRegConst.FLIP, checkBox_flip.Checked);
                WriteReg(CamRegConst.CAM_REG_OUTPUT_SET, value);
            }
        }

        private void trackBar_gamma1_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamReg.Camreg.REG_GAMMA1, (byte)trackBar_gamma1.Value);
        }

        private void trackBar_black_correction1_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamReg.Camreg.REG_BLACK_CORRECTION1, (byte)trackBar_black_correction1.Value);
        }

        private void checkBox_mirror_CheckedChanged(object sender, EventArgs e)
        {
            if (BoxFlag == true)
            {
                // Uses the same read-modify-write as flip, but changes only the MIRROR bit.
                byte value = setbit(ReadReg(CamRegConst.CAM_REG_OUTPUT_SET), CamRegConst.MIRROR, checkBox_mirror.Checked);
                WriteReg(CamRegConst.CAM_REG_OUTPUT_SET, value);
            }
        }

        private void checkBox_noise_CheckedChanged(object sender, EventArgs e)
        {
            if (BoxFlag == true)
            {
                // Writes the whole register, 0x01 when checked and 0x00 when not, rather than
                // changing one bit, so any other bits in NOISE_CTRL are cleared.
                if (checkBox_noise.Checked)
                {
                    WriteReg(CamRegConst.CAM_REG_NOISE_CTRL, 0x01);
                }
                else
                {
                    WriteReg(CamRegConst.CAM_REG_NOISE_CTRL, 0x00);
                }
            }
        }

        private void trackBar_noise_gain_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_NOISE_GAIN, (byte)trackBar_noise_gain.Value);
        }

        private void checkBox_edge_CheckedChanged(object sender, EventArgs e)
        {
            if (BoxFlag == true)
            {
                // Changes only EDGE_ENHANCE; the EDGE_SHOW bit and the rest come from a fresh
                // read.
                byte value = setbit(ReadReg(CamRegConst.CAM_REG_EDGE_CTRL), CamRegConst.EDGE_ENHANCE, checkBox_edge.Checked);
                WriteReg(CamRegConst.CAM_REG_EDGE_CTRL, value);
            }
        }

        private void trackBar_edge_threshold_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_EDGE_TH, (byte)trackBar_edge_threshold.Value);
        }

        private void trackBar_edge_gain_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_EDGE_GAIN, (byte)trackBar_edge_gain.Value);
        }

        private void trackBar_reference_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_REFERENCE_C, (byte)trackBar_reference.Value);
        }

        private void trackBar_fine_shutter_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_FINE_SHUTTER_C, (byte)trackBar_fine_shutter.Value);
        }

        private void trackBar_gain_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_GAIN_C, (byte)trackBar_gain.Value);
        }

        private void trackBar_aex_dgain_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_AEX_DGAIN, (byte)trackBar_aex_dgain.Value);
        }

        private void comboBox_aex_mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (BoxFlag == true)
            {
                byte temp = (byte)comboBox_aex_mode.SelectedIndex;
                // Masking with 0xFC keeps the upper six bits and clears the two mode bits. For
                // example, register 0x85 with index 2 gives 0x84 | 0x02 = 0x86. An index of 3
                // matches neither branch, so both mode bits stay clear.
                byte value = (byte)(ReadReg(CamRegConst.CAM_REG_AEX_MODE) & 0xFC);
                if ((temp & 0x03) == 0x01)
                {
                    value |= 0x01;
                }
                else if ((temp & 0x03) == 0x02)
                {
                    value |= 0x02;
                }
                WriteReg(CamRegConst.CAM_REG_AEX_MODE, value);
            }
        }

        private void comboBox_fixed_shutter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (BoxFlag == true)
            {
                // The list position is written as the register value, the same mapping UpdateForm
                // uses when it reads the register back.
                WriteReg(CamRegConst.CAM_REG_FIX_SHUTTER_C, (byte)comboBox_fixed_shutter.SelectedIndex);
            }
        }

        private void checkBox_FixedShutter_CheckedChanged(object sender, EventArgs e)
        {
            if (BoxFlag == true)
            {
                // Both branches re-read AEX_MODE, so the two mode bits set by the mode combo box
                // are kept while AEX_FIXED changes.
                if (checkBox_FixedShutter.Checked)
                {
                    WriteReg(CamRegConst.CAM_REG_AEX_MODE, setbit(ReadReg(CamRegConst.CAM_REG_AEX_MODE), CamRegConst.AEX_FIXED, true));
                }
                else
                {
                    WriteReg(CamRegConst.CAM_REG_AEX_MODE, setbit(ReadReg(CamRegConst.CAM_REG_AEX_MODE), CamRegConst.AEX_FIXED, false));
                }
            }
        }

        private void trackBar_blc_weight0_Scroll(object sender, EventArgs e)
        {
            // blcweight is updated before the register write and before blc_set_color, so that
            // call sees the new weight. The other three weight handlers follow the same order.
            blcweight[0] = (byte)trackBar_blc_weight0.Value;
            WriteReg(CamRegConst.CAM_REG_BLC_BALANCE0, blcweight[0]);
            blc_set_color();
        }

        private void trackBar_blc_weight1_Scroll(object sender, EventArgs e)
        {
            blcweight[1] = (byte)trackBar_blc_weight1.Value;
            WriteReg(CamRegConst.CAM_REG_BLC_BALANCE1, blcweight[1]);
            blc_set_color();
        }

        private void trackBar_blc_weight2_Scroll(object sender, EventArgs e)
        {
            blcweight[2] = (byte)trackBar_blc_weight2.Value;
            WriteReg(CamRegConst.CAM_REG_BLC_BALANCE2, blcweight[2]);
            blc_set_color();
        }

        private void trackBar_blc_weight3_Scroll(object sender, EventArgs e)
        {
            blcweight[3] = (byte)trackBar_blc_weight3.Value;
            WriteReg(CamRegConst.CAM_REG_BLC_BALANCE3, blcweight[3]);
            blc_set_color();
        }

       

        private void trackBar_blue_gain_Scroll(object sender, EventArgs e)
        {
            // Splits the 16-bit gain, writing the low byte first and then the high byte. For
            // example, 288 writes 0x20 to GAIN0 and 0x01 to GAIN1. Between the two writes the
            // device holds the new low byte with the old high byte.
            WriteReg(CamRegConst.CAM_REG_B_GAIN0, (byte)(trackBar_blue_gain.Value & 0xFF));
            WriteReg(CamRegConst.CAM_REG_B_GAIN1, (byte)(trackBar_blue_gain.Value >> 8));
            textBox_Bgain.Text = String.Format("{0}", trackBar_blue_gain.Value);
        }

        private void trackBar_red_gain_Scroll(object sender, EventArgs e)
        {
            // Same split as the blue gain; for example, 511 writes 0xFF and then 0x01.
            WriteReg(CamRegConst.CAM_REG_R_GAIN0, (byte)(trackBar_red_gain.Value & 0xFF));
            WriteReg(CamRegConst.CAM_REG_R_GAIN1, (byte)(trackBar_red_gain.Value >> 8));
            textBox_Rgain.Text = String.Format("{0}", trackBar_red_gain.Value);
        }

        private void trackBar_green_gain_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_G_GAIN0, (byte)(trackBar_green_gain.Value & 0xFF));
            WriteReg(CamRegConst.CAM_REG_G_GAIN1, (byte)(trackBar_green_gain.Value >> 8));
            textBox_Ggain.Text = String.Format("{0}", trackBar_green_gain.Value);
        }

        private void trackBar_awb_speed_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_AWB_SPD, (byte)trackBar_awb_speed.Value);
        }

        private void trackBar_awb_deadzone_Scroll(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_AWB_TH, (byte)trackBar_awb_deadzone.Value);
        }

        private void comboBox_awb_mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (BoxFlag == true)
            {
                byte temp = 0;
                // Each list entry is turned into the WB_SEL and WB_WINDOW bit pattern and written
                // as the whole WBCTRL byte. With no selection (-1) the default case keeps temp at
                // 0, the same value as entry 0.
                switch (comboBox_awb_mode.SelectedIndex)
                {
                    case 0:
                        temp = (0 << CamRegConst.WB_SEL) |
                               (0 << CamRegConst.WB_WINDOW);
                        break;
                    case 1:
                        temp = (0 << CamRegConst.WB_SEL) |
                               (1 << CamRegConst.WB_WINDOW);
                        break;
                    case 2:
                        temp = (1 << CamRegConst.WB_SEL) |
                               (0 << CamRegConst.WB_WINDOW);
                        break;
                    case 3:
                        temp = (1 << CamRegConst.WB_SEL) |
                               (1 << CamRegConst.WB_WINDOW);
                        break;
                    case 4:
                        // The last entry sets the WB_SEL bit and the bit three places above it.
                        temp = ( 1 << (CamRegConst.WB_SEL)) |
                               (1 << (CamRegConst.WB_SEL+3));
                        break;
                    default:
                        break;
                }
                WriteReg(CamRegConst.CAM_REG_WBCTRL, temp);
            }
        }

        private void textBox_password_Click(object sender, EventArgs e)
        {
            // Clearing the text on click lets the user type over the "password" placeholder.
            textBox_password.Text = "";
        }

        private void button_set_password_Click(object sender, EventArgs e)
        {
            int pass;
            try
            {
                // The text is tried as decimal first and then as hex. "1234" is therefore read as
                // decimal 1234, while "ABCD" fails as decimal and parses as hex 43981.
                // Convert.ToInt32 with base 16 also accepts a "0x" prefix, so "0x1234" gives 4660.
                if (!Int32.TryParse(textBox_password.Text.Trim(), out pass))
                    pass = Convert.ToInt32(textBox_password.Text, 16);
                // Hex text above 7FFFFFFF comes back negative; for example, "FFFFFFFF" gives -1,
                // which this range check rejects.
                if (pass < 0 || pass > 0xFFFF)
                {
                    MessageBox.Show("Wrong Password" +
                                    "\nYou entered: " + textBox_password.Text +
                                    " " +
                                    "\n\nUse from 0x0000 ~ 0xFFFF format",
                                    "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    textBox_password.Text = "password";
                    return;
                }
            }
            catch
            {
                // Catches the format or overflow exceptions thrown by the hex parse and shows the
                // same message as the range check.
                MessageBox.Show("Wrong Password" +
                                "\nYou entered: " + textBox_password.Text +
                                " " +
                                "\n\nUse from 0x0000 ~ 0xFFFF format",
                                  "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBox_password.Text = "password";
                return;
            }

            // The password is written low byte first to the two password registers. For example
            // 0x1234 writes 0x34, then 0x12.
            WriteReg(CamRegConst.CAM_REG_PASSWORD_LSB, (byte)(pass & 0xFF));
            WriteReg(CamRegConst.CAM_REG_PASSWORD_MSB, (byte)(pass >> 8));
            // Puts the placeholder back after a successful write, as the error paths also do.
            textBox_password.Text = "password";
        }

        /// <summary>
        /// Writes 0xA5 to the save/restart register, then probes the bootloader ID. Only a reply of
        /// 0xA5 followed by 0x5A counts as started. The one-second wait gives the device time to
        /// switch over before the probe.
        /// </summary>
        private void button_start_bootloader_Click(object sender, EventArgs e)
        {
            byte[] inbuf = new byte[2];
            byte[] sendbuf = new byte[] { CamIf.Camif.BOOTID, 0x00};
            // Orange marks the step as running and green marks success. On failure the button
            // stays orange, and the warning is shown.
            button_start_bootloader.BackColor = Color.Orange;
            button_start_bootloader.Refresh();
            WriteReg(CamRegConst.CAM_REG_SAVE_RESTART, CamReg.Camreg.REBOOT_BOOTLOADER);
            Thread.Sleep(1000);
            // The probe is sent only after the one-second sleep. A failed read and an unexpected
            // reply both lead to the same warning.
            if (CamIf.Camif.ReadBuf(1, sendbuf, 2, inbuf) && (inbuf[0] == 0xA5) && (inbuf[1] == 0x5A))
            {
                button_start_bootloader.BackColor = Color.Green;
                button_start_bootloader.Refresh();
                return;
            }
            MessageBox.Show("Bootloader did not start" +
                            "\n\nDid you enter the correct password?",
                              "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        private void button_microcontroller_Click(object sender, EventArgs e)
        {
            // tsize is the image size from TOTALSIZE and bsize the progress step from BLOCKSIZE.
            // bsize defaults to 16 if the file has no BLOCKSIZE line.
            uint tsize = 0;
            uint bsize = 16;
            string line;
            uint temp;

            button_microcontroller.BackColor = Color.Orange;
            button_microcontroller.Refresh();
            
            // 67 is one command byte, two address bytes and 64 data bytes.
            byte[] buf = new byte[67]; //write_flash_command + blocksize
            progressBar_flash.Minimum = 0;
            // Maximum stays at its previous value until a TOTALSIZE line is read.
            progressBar_flash.Value = 0;

            bool sharingmode = false;
            // Sharing is switched off without asking the user, and sharingmode records that it has
            // to be switched back on at each exit.
            if (CamIf.Camif.DongleShare)
            {
                sharingmode = true;
                CamIf.Camif.DongleShare = false; //through CloseDongle the sharing mode set back to true
                CamIf.Camif.UseDongle();
            }
            using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
            {
                openFileDialog1.Filter = "img files (*.img)|*.img|All files (*.*)|*.*";
                openFileDialog1.FilterIndex = 1;
                openFileDialog1.RestoreDirectory = true;

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    using (StreamReader sr = new StreamReader(openFileDialog1.OpenFile()))
                    {
                        while (sr.Peek() >= 0)
                        {
                            // Each non-comment line is a [BLOCKSIZE n] header, a [TOTALSIZE n]
                            // header or a data line: a hex address followed by hex data bytes
                            // separated by single spaces.
                            line = sr.ReadLine().Trim();

                            if (line.StartsWith("//"))
                                continue;
                            if (line.StartsWith("[BLOCKSIZE"))
                            {
                                // Takes the first run of digits in the line, so "[BLOCKSIZE 32]"
                                // gives 32. A missing number or 0 falls back to 16.
                                UInt32.TryParse(Regex.Match(line, @"\d+").Value, out bsize);
                                if( bsize == 0)
                                {
                                    bsize = 16;
                                }
                                // BLOCKSIZE only sets the progress step; the bytes sent per line
                                // depend on each data line.
                                progressBar_flash.Step = (int)bsize;
                            }
                            else if (line.StartsWith("[TOTALSIZE"))
                            {
                                // A TOTALSIZE of 0 or one that will not parse ends the whole
                                // handler here, skipping the CRC check; dongle sharing is restored.
                                UInt32.TryParse(Regex.Match(line, @"\d+").Value, out tsize);
                                if (tsize == 0)
                                {
                                    if (sharingmode == true)
                                    {
                                        CamIf.Camif.CloseDongle();
                                        CamIf.Camif.DongleShare = true;
                                    }
                                    button_microcontroller.BackColor = Color.Transparent;
                                    button_microcontroller.Refresh();
                                    return;
                                }
                                // The progress bar is sized to the byte count, and each data line
                                // advances it by bsize.
                                progressBar_flash.Maximum = (int)tsize;
                            }
                            else
                            {
                                // i counts the bytes placed in buf, starting with the command
                                // byte, and is then the length passed to WriteBuf.
                                byte i = 0;
                                buf[i++] = CamIf.Camif.WRITEFLASH;
                                foreach (string word in line.Split(' '))
                                {
                                    temp = 0;
                                    // Only the first word sees i <= 2. It is the 16-bit address,
                                    // stored low byte first, and it moves i from 1 to 3. For
                                    // example, "0100 12 34" gives WRITEFLASH, 0x00, 0x01, 0x12,
                                    // 0x34 with i = 5.
                                    if (i <= 2)
                                    {
                                        temp = Convert.ToUInt32(word, 16);
                                        buf[i++] = (byte)(temp & 0xFF);
                                        buf[i++] = (byte)(temp >> 8);
                                    }
                                    else
                                    {
                                        buf[i++] = (byte)Convert.ToUInt32(word, 16);
                                    }
                                }
                                // A full line of 64 data bytes gives i = 67, which is still sent.
                                if (i <= 67)
                                {
                                    // A timeout or a failed write ends the upload before the
                                    // CRC check; dongle sharing is restored.
                                    bool ready = CamIf.Camif.WaitForI2C();
                                    // Each block waits for the device to be ready before it is
                                    // written, so one block finishes before the next is sent.
                                    if (!ready)
                                    {
                                        MessageBox.Show("timeout, please retry" , "[ERROR]", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    if (!ready || !CamIf.Camif.WriteBuf(i, buf))
                                    {
                                        if (sharingmode == true)
                                        {
                                            CamIf.Camif.CloseDongle();
                                            CamIf.Camif.DongleShare = true;
                                        }
                                        return;
                                    }
                                }
                                // Advances by the BLOCKSIZE step for each data line sent, whatever
                                // the number of bytes on that line.
                                progressBar_flash.PerformStep();
                            }
                            // Lets the form repaint and the progress bar move during the upload;
                            // it also processes other queued input while the upload runs.
                            Application.DoEvents();
                        }
                    }
                }
                else
                {
                    // A cancelled dialog uploads nothing, so there is nothing to wait for or check.
                    if (sharingmode == true)
                    {
                        CamIf.Camif.CloseDongle();
                        CamIf.Camif.DongleShare = true;
                    }
                    button_microcontroller.BackColor = Color.Transparent;
                    button_microcontroller.Refresh();
                    return;
                }
            }
            // A readiness timeout here shows "Failed!" but does not stop the handler; the CRC
            // check still runs.
            if (!Waiti2cReady("wait for programming"))
                MessageBox.Show("Failed!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            // Compares the CRC stored in flash with the one the device calculates over its
            // contents; the button turns green only when they match.
            if (CheckCRC())
            {
                button_microcontroller.BackColor = Color.Green;
                button_microcontroller.Refresh();
            }
            else
            {
                MessageBox.Show("Writing flash done, but CRC check failed!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            if (sharingmode == true)
            {
                CamIf.Camif.CloseDongle();
                CamIf.Camif.DongleShare = true;
            }
            // The progress bar is reset only on this path. The early returns above leave it where
            // it stopped.
            progressBar_flash.Value = progressBar_flash.Minimum;
        }

        private UInt16 ReadCRC()
        {
            // Requests two bytes from flash at CRC_ADDRESS, with the address sent low byte first.
            byte[] buf = new byte[] { CamIf.Camif.READFLASH, (byte)(CamIf.Camif.CRC_ADDRESS & 0xFF), (byte)(CamIf.Camif.CRC_ADDRESS >> 8), 2 };
            byte[] data = new byte[2];
            if (!CamIf.Camif.ReadBuf(4, buf, 2, data))
            {
                MessageBox.Show("Failed to Read CRC!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBox_status.Text = GetStatus();
            }

            // The reply is little-endian, so the bytes 0x34 then 0x12 give 0x1234. After a failed
            // read the buffer is still zero and the result is 0.
            return (UInt16)(data[1] << 8 | data[0]);
        }

        private UInt16 CalcCRC()
        {
            // Only the command byte is sent, because the count passed to WriteBuf is 1.
            byte[] buf = new byte[] { CamIf.Camif.CALCCRC, 0x00 };
            byte[] txbuf = new byte[1];
            byte[] data = new byte[2];

            if (!CamIf.Camif.WriteBuf(1, buf))
            {
                textBox_status.Text = GetStatus();
                return 0;
            }

            // The calculation runs on the device, so the result is read only after it reports
            // ready.
            if (!Waiti2cReady("Calculate CRC"))
            {
                MessageBox.Show("Failed to Calculate CRC!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returns 0xFFFF on a readiness timeout and 0 when the command write fails.
                return 0xFFFF;
            }

            if (!CamIf.Camif.ReadBuf(0, txbuf, 2, data))
            {
                MessageBox.Show("Failed to Read CRC!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBox_status.Text = GetStatus();
            }
            // Put together low byte first, the same way as in ReadCRC.
            return (UInt16)(data[1] << 8 | data[0]);
        }

        private bool CheckCRC()
        {
            UInt16 crc_p,crc_c;

            // The stored CRC is read before the calculation command is sent.
            crc_p = ReadCRC();
            crc_c = CalcCRC();
            if (crc_p == crc_c)
            {
                return true;
            }
            return false;
        }

        private void button_flash_erase_Click(object sender, EventArgs e)
        {
            button_flash_erase.BackColor = Color.Orange;
            button_flash_erase.Refresh();
            // The erase command is sent with one argument byte, 0x1.
            byte[] buf = new byte[] { CamIf.Camif.ERASEFLASH, 0x1 };
            if (!CamIf.Camif.WriteBuf(2, buf))
            {
                textBox_status.Text = GetStatus();
                return;
            }
            // On a timeout the button stays orange and Waiti2cReady leaves the failure text in the
            // status box.
            if (!Waiti2cReady("Erasing Flash"))
                return;
            button_flash_erase.BackColor = Color.Green;
            button_flash_erase.Refresh();
        }

        private void button_reboot_Click(object sender, EventArgs e)
        {
            byte[] buf = new byte[] { CamIf.Camif.REBOOT, 0x01 };
            button_reboot.BackColor = Color.Orange;
            button_reboot.Refresh();

            if (!CamIf.Camif.WriteBuf(2, buf))
            {
                textBox_status.Text = GetStatus();
                return;
            }
            // A short pause before polling, so the first poll comes after the reboot command has
            // been taken.
            Thread.Sleep(100);
            if (!Waiti2cReady("Rebooting bootloader"))
                return;

            // Only after a successful reboot are all four step buttons reset to transparent, which
            // clears the orange and green states left by the bootloader, erase and upload steps.
            button_start_bootloader.BackColor = Color.Transparent;
            button_start_bootloader.Refresh();
            button_flash_erase.BackColor = Color.Transparent;
            button_flash_erase.Refresh();
            button_microcontroller.BackColor = Color.Transparent;
            button_microcontroller.Refresh();
            button_reboot.BackColor = Color.Transparent;
            button_reboot.Refresh();
        }

        private string getNVMBlock(byte block)
        {
            // Turns an NVM page number into the label written into the dump header; pages above 3
            // get an empty string.
            switch (block)
            {
                case 0:
                    return "(User Registers)";
                case 1:
                    return "(User Calibration Settings)";
                case 2:
                    return "(Factory Registers)";
                case 3:
                    return "(Factory Calibration Settings)";
            }
            return "";
        }

        private void button_nvm_read_Click(object sender, EventArgs e)
        {
            byte[] buf = new byte[16];
            // The fourth byte, 0x10, asks for 16 bytes, which matches the length of buf; the page
            // and address bytes are filled in for each read.
            byte[] send = new byte[] { 0x51, 0x00, 0x00, 0x10 };
            bool sharingmode = false;

            if (CamIf.Camif.DongleShare)
            {
                // sharingmode is set even if the user answers No. The cleanup then still calls
                // CloseDongle and sets DongleShare to true.
                sharingmode = true;
                if (MessageBox.Show("Dongle sharing is enabled, Dow you want to temporary disable dongle sharing to speed up programming?", "Question?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    CamIf.Camif.DongleShare = false;
                    CamIf.Camif.UseDongle();
                }
            }
            using (SaveFileDialog saveFileDialog1 = new SaveFileDialog())
            {
                saveFileDialog1.Filter = "img files (*.img)|*.img|All files (*.*)|*.*";
                saveFileDialog1.FilterIndex = 1;
                saveFileDialog1.RestoreDirectory = true;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    Stream st = saveFileDialog1.OpenFile();
                    progressBar_nvm.Value = 0;
                    progressBar_nvm.Minimum = 0;
                    // Four pages of 16 lines of 16 bytes give 1024, and each page advances the bar
                    // by 256.
                    progressBar_nvm.Maximum = 4 * 16 * 16;
                    progressBar_nvm.Step = 16 * 16;

                    using (StreamWriter sw = new StreamWriter(st))
                    {
                        sw.WriteLine("////////////////////////////////////////////////////");
                        sw.WriteLine("// NVM contents");
                        // Writes the date and time using the local short-date and long-time
                        // formats.
                        sw.WriteLine("// Date & Time: " + DateTime.Now.ToString("d") + " " + DateTime.Now.ToString("T"));
                        sw.WriteLine("//");
                        for (byte page = 0; page < 4; page++)
                        {
                            sw.WriteLine("////////////////////////////////////////////////////");
                            sw.WriteLine(String.Format("// Start of page: {0} ", page) + getNVMBlock(page));
                            sw.WriteLine("//// 00 01 02 03 04 05 06 07 08 09 0A 0B 0C 0D 0E 0F");
                            
                            // Sixteen reads per page cover addresses 0x00 to 0xF0 in steps of 16.
                            for (int address = 0; address < 256; address += 16)
                            {
                                send[1] = page;
                                send[2] = (byte)address;
                                // On a failed read the handler restores dongle sharing and returns;
                                // the partly written file is left as it is.
                                if (!CamIf.Camif.ReadBuf(4, send, 16, buf))
                                {
                                    MessageBox.Show("Reading NVM from Camera has failed!!","ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    if (sharingmode == true)
                                    {
                                        CamIf.Camif.CloseDongle();
                                        CamIf.Camif.DongleShare = true;
                                    }
                                    return;
                                }
                                // Each line is the page and address as four hex digits followed by
                                // the 16 bytes. For example, page 2 at 0x30 starts "0230 ". The
                                // dashes from BitConverter become spaces, which is the format that
                                // button_nvm_write_Click reads back.
                                string line = String.Format("{0:X4} ", (page << 8) | address) + BitConverter.ToString(buf);
                                sw.WriteLine(line.Replace('-', ' '));
                            }

                            progressBar_nvm.PerformStep();
                        }
                    }
                }
            }
            if (sharingmode == true)
            {
                CamIf.Camif.CloseDongle();
                CamIf.Camif.DongleShare = true;
            }
            // This message is also shown when the save dialog is cancelled, because that path
            // reaches it too.
            MessageBox.Show("Reading NVM done!","Message", MessageBoxButtons.OK,MessageBoxIcon.Information);
            progressBar_nvm.Value = progressBar_nvm.Minimum;
        }

        private void button_nvm_write_Click(object sender, EventArgs e)
        {
            // 19 bytes: the command byte, the address high and low bytes, and 16 data bytes.
            byte[] chunk = new byte[16 + 3];
            chunk[0] = 0x50;
            bool sharingmode = false;

            if (CamIf.Camif.DongleShare)
            {
                sharingmode = true;
                if (MessageBox.Show("Dongle sharing is enabled, Dow you want to temporary disable dongle sharing to speed up programming?", "Question?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    CamIf.Camif.DongleShare = false;
                    CamIf.Camif.UseDongle();
                }
            }
            using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
            {
                openFileDialog1.Filter = "img files (*.img)|*.img|All files (*.*)|*.*";
                openFileDialog1.FilterIndex = 1;
                openFileDialog1.RestoreDirectory = true;

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    Stream st = openFileDialog1.OpenFile();
                    progressBar_nvm.Value = 0;
                    progressBar_nvm.Minimum = 0;
                    progressBar_nvm.Maximum = 1024;
                    progressBar_nvm.Step = 16;
                    using (StreamReader sr = new StreamReader(st))
                    {
                        string line;
                        while (sr.Peek() >= 0)
                        {
                            line = sr.ReadLine().Trim();
                            if (line.StartsWith("//"))
                                continue;
                            // Starts at 1 because chunk[0] already holds the command, which is the
                            // same for every line.
                            byte i = 1;
                            foreach (string word in line.Split(' '))
                            {
                                uint temp = 0;
                                if (i <= 2)  //address high & low
                                {
                                    temp = Convert.ToUInt32(word, 16);
                                    // The address is stored high byte first, unlike the flash
                                    // upload. The dump line "0230 ..." gives chunk[1] = 0x02 and
                                    // chunk[2] = 0x30, which are the page and address that
                                    // button_nvm_read_Click took them from.
                                    chunk[i++] = (byte)(temp >> 8);
                                    chunk[i++] = (byte)(temp & 0xFF);
                                }
                                else
                                { 
                                    chunk[i++] = (byte)Convert.ToUInt32(word, 16);
                                }
                            }

                            // A full line of address plus 16 bytes gives i = 19.
                            if (i <= 19)
                            {
                                // A ready timeout shows the error, restores dongle sharing and ends
                                // the handler.
                                if (!Waiti2cReady("Writing NVN"))
                                {
                                    MessageBox.Show("Writing NVM to Camera has failed!!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    if (sharingmode == true)
                                    {
                                        CamIf.Camif.CloseDongle();
                                        CamIf.Camif.DongleShare = true;
                                    }
                                    return;
                                }
                                CamIf.Camif.WriteBuf(i, chunk);

                                // Advances by 16 per line, so the 64 lines of a full four-page
                                // dump fill the 1024 maximum.
                                progressBar_nvm.PerformStep();
                            }
                        }
                    }
                }
            }
            if (sharingmode == true)
            {
                CamIf.Camif.CloseDongle();
                CamIf.Camif.DongleShare = true;
            }
            MessageBox.Show("Writing NVM done!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            progressBar_nvm.Value = progressBar_nvm.Minimum;
        }

        private void button_upgrader_mode_Click(object sender, EventArgs e)
        {
            // Writes the fixed value 0x81 to the upgrader register; the handler does not wait or
            // read anything back.
            WriteReg(CamReg.Camreg.REG_UPGRADER, 0x81);
        }

        /// <summary>
        /// 0x99 in the save/restart register is the reboot request. The long sleep covers the
        /// restart before readiness is polled.
        /// </summary>
        private void button_reboot_camera_Click(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_SAVE_RESTART, CamReg.Camreg.REBOOT_CAMERA);
            System.Threading.Thread.Sleep(1000);
            if (!Waiti2cReady("Rebooting Camera"))
                return;
            // Passing this as the owner keeps the message box in front of the form.
            MessageBox.Show(this, "Rebooting done!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// RESET, APPLY and FACTORY all go through the save/restart register. After the device is
        /// ready the GUI is read back so the controls show the restored values.
        /// </summary>
        private void button_restore_user_registers_Click(object sender, EventArgs e)
        {
            WriteReg(CamRegConst.CAM_REG_SAVE_RESTART, CamRegConst.RESET);
            // Only 100 ms, against 1000 ms for a camera reboot, before polling for readiness.
            System.Threading.Thread.Sleep(100);
            if (!Waiti2cReady("Reset Registers"))
                return;
            // Reads all registers again, so the mirror and the controls both show what the device
            // now holds.
            UpdateGuiFromRegisters();
        }

        private void button_restore_user_calibration_Click(object sender, EventArgs e)
        {
            // Same sequence as the register reset, but with APPLY; the status text also reads
            // "Reset Registers".
            WriteReg(CamRegConst.CAM_REG_SAVE_RESTART, CamRegConst.APPLY);
            System.Threading.Thread.Sleep(100);
            if (!Waiti2cReady("Reset Registers"))
                return;
            UpdateGuiFromRegisters();
        }

        private void button_use_factory_settings_Click(object sender, EventArgs e)
        {
            // Same sequence again with FACTORY, followed by a full read into the mirror and the
            // controls.
            WriteReg(CamRegConst.CAM_REG_SAVE_RESTART, CamRegConst.FACTORY);
            System.Threading.Thread.Sleep(100);
            if (!Waiti2cReady("Reset Registers"))
                return;
            UpdateGuiFromRegisters();
        }

    }
}
