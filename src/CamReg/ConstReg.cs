using CamReg;

namespace CamRegs_Config
{
    /// <summary>
    /// The register names and bit numbers Form1 uses, on the one register map in Camreg.
    /// </summary>
    public class ConstReg
    {
        //Basic features
        public const byte CAM_REG_BRIGHTNESS = Camreg.REG_BRIGHTNESS;
        public const byte CAM_REG_CONTRAST = Camreg.REG_CONTRAST;
        public const byte CAM_REG_SATURATION = Camreg.REG_SATURATION;
        public const byte CAM_REG_HUE = Camreg.REG_HUE;
        public const byte CAM_REG_GAMMA = Camreg.REG_GAMMA;
        public const byte CAM_REG_BLACK_CORRECT = Camreg.REG_BLACK_CORRECTION;
        public const byte CAM_REG_OUTPUT_SET = Camreg.REG_MIRROR_FLIP;

        //Sharpness
        public const byte CAM_REG_NOISE_CTRL = Camreg.REG_NR2D_MODE;
        public const byte CAM_REG_NOISE_GAIN = Camreg.REG_NR2D_GAIN;
        public const byte CAM_REG_EDGE_CTRL = Camreg.REG_EDGE_MODE;
        public const byte CAM_REG_EDGE_TH = Camreg.REG_EDGE_THRESHOLD;
        public const byte CAM_REG_EDGE_GAIN = Camreg.REG_EDGE_GAIN;
        public const byte CAM_REG_RAW_CTRL = Camreg.REG_DPC_LEVEL;

        //Crop size and frame rate
        public const byte CAM_REG_CROP_HOR_H = Camreg.REG_HORIZONTAL_MSB;
        public const byte CAM_REG_CROP_HOR_L = Camreg.REG_HORIZONTAL_LSB;
        public const byte CAM_REG_CROP_VER_H = Camreg.REG_VERTICAL_MSB;
        public const byte CAM_REG_CROP_VER_L = Camreg.REG_VERTICAL_LSB;
        public const byte CAM_REG_FPS = Camreg.REG_CAMERA_FRAMERATE;

        //AEX control
        public const byte CAM_REG_REFERENCE_C = Camreg.REG_AEX_REFERENCE;
        public const byte CAM_REG_FINE_SHUTTER_C = Camreg.REG_AEX_SHUTTER_FINE;
        public const byte CAM_REG_GAIN_C = Camreg.REG_AEX_GAIN;
        public const byte CAM_REG_AEX_DGAIN = Camreg.REG_AEX_DGAIN;
        public const byte CAM_REG_AEX_MODE = Camreg.REG_AEX_MODE;
        public const byte CAM_REG_FIX_SHUTTER_C = Camreg.REG_AEX_SHUTTER_FIXED;
        public const byte CAM_REG_AGAIN_LIMIT = Camreg.REG_AEX_AGAIN_LIMIT;
        public const byte CAM_REG_DGAIN_LIMIT = Camreg.REG_AEX_DGAIN_LIMIT;
        public const byte CAM_REG_AEX_UPSPD = Camreg.REG_AEX_UPSPEED;
        public const byte CAM_REG_AEX_DNSPD = Camreg.REG_AEX_DOWNSPEED;
        public const byte CAM_REG_AEX_TH = Camreg.REG_AEX_HYSTERESYS;

        //Backlight correction
        public const byte CAM_REG_BLC_BALANCE0 = Camreg.REG_BLC_WEIGHT0;
        public const byte CAM_REG_BLC_BALANCE1 = Camreg.REG_BLC_WEIGHT1;
        public const byte CAM_REG_BLC_BALANCE2 = Camreg.REG_BLC_WEIGHT2;
        public const byte CAM_REG_BLC_BALANCE3 = Camreg.REG_BLC_WEIGHT3;

        //AWB control
        public const byte CAM_REG_WBCTRL = Camreg.REG_AWB_MODE;
        public const byte CAM_REG_R_GAIN1 = Camreg.REG_AWB_MAN_REDH;
        public const byte CAM_REG_R_GAIN0 = Camreg.REG_AWB_MAN_REDL;
        public const byte CAM_REG_G_GAIN1 = Camreg.REG_AWB_MAN_GREENH;
        public const byte CAM_REG_G_GAIN0 = Camreg.REG_AWB_MAN_GREENL;
        public const byte CAM_REG_B_GAIN1 = Camreg.REG_AWB_MAN_BLUEH;
        public const byte CAM_REG_B_GAIN0 = Camreg.REG_AWB_MAN_BLUEL;
        public const byte CAM_REG_AWB_SPD = Camreg.REG_AWB_SPEED;
        public const byte CAM_REG_AWB_TH = Camreg.REG_AWB_CNTL_DEAD_ZONE;
        public const byte CAM_REG_AWB_XS = Camreg.REG_AWB_WINDOW_POS_HOR;
        public const byte CAM_REG_AWB_YS = Camreg.REG_AWB_WINDOW_POS_VER;
        public const byte CAM_REG_AWB_XSIZE = Camreg.REG_AWB_WINDOW_SIZE_HOR;
        public const byte CAM_REG_AWB_YSIZE = Camreg.REG_AWB_WINDOW_SIZE_VER;

        //CCM, analog and lens control
        public const byte CAM_REG_CCM_CTRL = Camreg.REG_AWB_CCR_MODE;
        public const byte CAM_REG_ANA_CTRL = Camreg.REG_ANALOG_MODE;
        public const byte CAM_REG_ANA_BRIGHTNESS = Camreg.REG_ANALOG_BRIGHTNESS;
        public const byte CAM_REG_ANA_CONTRAST = Camreg.REG_ANALOG_CONTRAST;
        public const byte CAM_REG_ANA_SATURATION = Camreg.REG_ANALOG_SATURATION;
        public const byte CAM_REG_ANA_HUE = Camreg.REG_ANALOG_HUE;
        public const byte CAM_REG_ANA_YGAIN = Camreg.REG_ANALOG_YGAIN;
        public const byte CAM_REG_ANA_UGAIN = Camreg.REG_ANALOG_UGAIN;
        public const byte CAM_REG_ANA_VGAIN = Camreg.REG_ANALOG_VGAIN;
        public const byte CAM_REG_ANA_CBOFFSET = Camreg.REG_ANALOG_CB_OFFSET;
        public const byte CAM_REG_ANA_CROFFSET = Camreg.REG_ANALOG_CR_OFFSET;
        public const byte CAM_REG_LENS_CTRL = Camreg.REG_LENS_MODE;
        public const byte CAM_REG_LENS_RATIO_R = Camreg.REG_LENS_RED;
        public const byte CAM_REG_LENS_RATIO_G1 = Camreg.REG_LENS_GREEN1;
        public const byte CAM_REG_LENS_RATIO_G2 = Camreg.REG_LENS_GREEN2;
        public const byte CAM_REG_LENS_RATIO_B = Camreg.REG_LENS_BLUE;
        public const byte CAM_REG_LENS_SCALE = Camreg.REG_LENS_SCALE;
        public const byte CAM_REG_LENS_XPOS = Camreg.REG_LENS_XPOS;
        public const byte CAM_REG_LENS_YPOS = Camreg.REG_LENS_YPOS;

        //Password and save/restart
        public const byte CAM_REG_PASSWORD_LSB = Camreg.REG_PASSWORD_LSB;
        public const byte CAM_REG_PASSWORD_MSB = Camreg.REG_PASSWORD_MSB;
        public const byte CAM_REG_SAVE_RESTART = Camreg.REG_SAVE_RESTART;
        public const byte RESET = Camreg.RESET_USER_REG;
        public const byte APPLY = Camreg.RECOVER_USER_CAL;
        public const byte FACTORY = Camreg.RESET_FACTORY_REG;

        //Bit numbers
        public const int MIRROR = 0;
        public const int FLIP = 1;
        public const int NOISE = 0;
        public const int EDGE_ENHANCE = 0;
        public const int EDGE_SHOW = 7;
        public const int AEX_FIXED = 2;
        public const int WB_WINDOW = 0;
        public const int WB_SEL = 4;
        public const int CCM_AUTO = 0;
        public const int CCM_READ = 1;
        public const int CCM_RESET = 2;
        public const int CCM_WRITE = 3;
        public const int ANA_HUE = 0;
        public const int ANA_SATURATION = 1;
        public const int ANA_BRIGHTNESS = 2;
        public const int ANA_CONTRAST = 3;
        public const int LENS_CORRECT = 0;
    }
}
