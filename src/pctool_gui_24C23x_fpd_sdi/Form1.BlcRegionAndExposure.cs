namespace pctool_gui_24C23x_fpd_sdi
{
    public partial class Form1
    {
        private void button_00_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Button button = sender as System.Windows.Forms.Button;
            // The seven-character name prefix is skipped and the rest is read as a number, so
            // "button_23" gives 23: row 2 from the tens digit, column 3 from the units digit.
            int num = System.Convert.ToInt32(button.Name.Substring(7));
            byte button_weight = get_button_weight(button);
            byte b = (byte)(num / 10);
            byte b2 = (byte)(num - (int)b * 10);
            // Each row has its own register at 128 + row, and the column is the bit index. For
            // example, button_23 flips bit 3 of register 130.
            byte b3 = (byte)(128 + (int)b);
            blc_region[b, b2] = !blc_region[b, b2];
            // Read-modify-write keeps the other bits of the row register unchanged.
            byte num2 = CamIf.Camif.ReadReg(b3);
            if (blc_region[b, b2])
            {
                this.WriteReg(b3, this.setbit(num2, b2, true));
                string text = button.Text;
                string text2 = text;
                if (!(text2 == "W0"))
                {
                    if (!(text2 == "W1"))
                    {
                        if (!(text2 == "W2"))
                        {
                            // The weight sets the alpha to 16 + weight/2, which stays between 16
                            // and 143.
                            button.BackColor = System.Drawing.Color.FromArgb(16 + ((int)button_weight >> 1), 0, 0, 255);
                        }
                        else
                        {
                            button.BackColor = System.Drawing.Color.FromArgb(16 + ((int)button_weight >> 1), 0, 255, 0);
                        }
                    }
                    else
                    {
                        button.BackColor = System.Drawing.Color.FromArgb(16 + ((int)button_weight >> 1), 255, 0, 0);
                    }
                }
                else
                {
                    button.BackColor = System.Drawing.Color.FromArgb(16 + ((int)button_weight >> 1), 255, 0, 255);
                }
            }
            else
            {
                this.WriteReg(b3, this.setbit(num2, b2, false));
                button.BackColor = System.Drawing.Color.Transparent;
            }
        }
        private void trackBar_exposure_Scroll(object sender, System.EventArgs e)
        {
            byte b = (byte)trackBar_exposure.Value;
            this.WriteReg(0x47, b);
            // Reading 0x4B down to 0x48 puts 0x4B as the most significant byte. For example, bytes
            // 01,02,03,04 show as "0x01020304".
            textBox_exposure.Text = string.Format("0x{0:X02}", (object)CamIf.Camif.ReadReg(0x4B))
                + string.Format("{0:X02}", (object)CamIf.Camif.ReadReg(0x4A))
                + string.Format("{0:X02}", (object)CamIf.Camif.ReadReg(0x49))
                + string.Format("{0:X02}", (object)CamIf.Camif.ReadReg(0x48));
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
