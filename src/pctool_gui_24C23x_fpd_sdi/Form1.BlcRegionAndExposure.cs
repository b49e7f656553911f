/*
 * Handles two controls of a camera register tool. Clicking a grid button flips one bit of an AE
 * window register, records it in blc_region and colors the button; the exposure slider writes one
 * register and shows four read-back bytes as hex.
 */
namespace pctool_gui_24C23x_fpd_sdi
{
    public partial class Form1
    {
        private void button_00_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Button button = sender as System.Windows.Forms.Button;
            // The button name is expected to end with two digits after a seven-character prefix,
            // e.g. "button_47" yields region 47.
            int region = System.Convert.ToInt32(button.Name.Substring(7));
            byte button_weight = get_button_weight(button);
            // Tens digit selects the row and units digit the bit, so region 47 gives row 4 and bit
            // 7.
            byte row = (byte)(region / 10);
            byte bit = (byte)(region - row * 10);
            // Each row has its own register at REG_AE_WIN0 (128) + row, and the column is the bit
            // index. For example, button_23 flips bit 3 of register 130.
            byte row_register = (byte)(CamReg.Camreg.REG_AE_WIN0 + row);
            // The tracked state is flipped first, and the new state alone decides whether the bit
            // is set or cleared, regardless of what the register held.
            blc_region[row, bit] = !blc_region[row, bit];
            // Read-modify-write keeps the other seven bits of the row register intact.
            byte value = CamIf.Camif.ReadReg(row_register);
            if (blc_region[row, bit])
            {
                this.WriteReg(row_register, this.setbit(value, bit, true));
                if (button.Text != "W0")
                {
                    if (button.Text != "W1")
                    {
                        if (button.Text != "W2")
                        {
                            // Alpha is 16 plus half the weight, so a weight of 255 gives 143 and
                            // the result stays within 0 to 255.
                            button.BackColor = System.Drawing.Color.FromArgb(16 + (button_weight >> 1), 0, 0, 255);
                        }
                        else
                        {
                            button.BackColor = System.Drawing.Color.FromArgb(16 + (button_weight >> 1), 0, 255, 0);
                        }
                    }
                    else
                    {
                        button.BackColor = System.Drawing.Color.FromArgb(16 + (button_weight >> 1), 255, 0, 0);
                    }
                }
                else
                {
                    button.BackColor = System.Drawing.Color.FromArgb(16 + (button_weight >> 1), 255, 0, 255);
                }
            }
            else
            {
                this.WriteReg(row_register, this.setbit(value, bit, false));
                button.BackColor = System.Drawing.Color.Transparent;
            }
        }
        private void trackBar_exposure_Scroll(object sender, System.EventArgs e)
        {
            byte value = (byte)trackBar_exposure.Value;
            this.WriteReg(CamReg.Camreg.REG_AEX_EXPOSURE, value);
            // The four bytes are joined high to low, so T=00, H=01, M=2A, L=3F shows "0x00012A3F".
            textBox_exposure.Text = string.Format("0x{0:X02}", CamIf.Camif.ReadReg(CamReg.Camreg.REG_AEX_EXPOSURE_T))
                + string.Format("{0:X02}", CamIf.Camif.ReadReg(CamReg.Camreg.REG_AEX_EXPOSURE_H))
                + string.Format("{0:X02}", CamIf.Camif.ReadReg(CamReg.Camreg.REG_AEX_EXPOSURE_M))
                + string.Format("{0:X02}", CamIf.Camif.ReadReg(CamReg.Camreg.REG_AEX_EXPOSURE_L));
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
