/*
 * Collects one-byte camera register addresses grouped by function, a set of command codes, label
 * arrays for selection lists, and a 256-byte register image. Every address lies in 0x00 to 0xFF,
 * so any of them can index register directly. The label arrays hold display text only: for
 * video_format, aex_mode and aex_fixed_shutter the number at the start of each label equals its
 * array index, but awb_mode does not follow that pattern.
 */
using System;

namespace CamReg
{
    public class Camreg
    {
        #region REGISTER DEFINES
        //RODTYPE REGISTER
        public const byte REG_DUMMY = 0x00;
        /// <summary>
        /// REG_DUMMY, REG_DUMMY_TMP and REG_VIDEOFORMAT all name address 0x00, so looking a name up
        /// from the address value cannot tell them apart.
        /// </summary>
        public const byte REG_DUMMY_TMP = 0x00;
        public const byte REG_VIDEOFORMAT = 0x00;

        //Basic features
        public const byte REG_BRIGHTNESS = 0x01;
        /// <summary>
        /// The basic-feature addresses are not contiguous: most sit between 0x01 and 0x09, but
        /// contrast and mirror/flip are at 0x57 and 0x55. Code that loops over a range of addresses
        /// will not reach those two.
        /// </summary>
        public const byte REG_CONTRAST = 0x57;
        public const byte REG_SATURATION = 0x09;
        public const byte REG_HUE = 0x08;
        public const byte REG_GAMMA = 0x04;
        public const byte REG_GAMMA1 = 0x06;
        public const byte REG_BLACK_CORRECTION = 0x05;
        public const byte REG_BLACK_CORRECTION1 = 0x07;
        public const byte REG_MIRROR_FLIP = 0x55;

        //Sharpness
        public const byte REG_EDGE_MODE = 0x3D;
        public const byte REG_EDGE_GAIN = 0x3E;
        public const byte REG_NR2D_MODE = 0x3F;
        public const byte REG_NR2D_GAIN = 0x40;
        public const byte REG_EDGE_THRESHOLD = 0x41;
        public const byte REG_DPC_LEVEL = 0x44;

        //AEX contorl
        public const byte REG_AEX_REFERENCE = 0x13;
        /// <summary>
        /// The AEX control block fills 0x0A to 0x13, except 0x0F is the mode and 0x13 the
        /// reference. Values such as REG_AEX_SHUTTER_FIXED correspond to the index shown in
        /// aex_fixed_shutter.
        /// </summary>
        public const byte REG_AEX_MODE = 0x0F;
        public const byte REG_AEX_SHUTTER_FINE = 0x11;
        public const byte REG_AEX_SHUTTER_FIXED = 0x12;
        public const byte REG_AEX_GAIN = 0x10;
        public const byte REG_AEX_DGAIN = 0x1A;
        public const byte REG_AEX_UPSPEED = 0x0A;
        public const byte REG_AEX_DOWNSPEED = 0x0B;
        public const byte REG_AEX_HYSTERESYS = 0x0C;
        public const byte REG_AEX_DGAIN_LIMIT = 0x0D;
        public const byte REG_AEX_AGAIN_LIMIT = 0x0E;

        public const byte REG_AEX_EXPOSURE = 0x47;
        /// <summary>
        /// The four exposure bytes sit at consecutive addresses 0x48 to 0x4B, from _L upward, with
        /// REG_AEX_EXPOSURE at 0x47 just before them.
        /// </summary>
        public const byte REG_AEX_EXPOSURE_L = 0x48;
        public const byte REG_AEX_EXPOSURE_M = 0x49;
        public const byte REG_AEX_EXPOSURE_H = 0x4A;
        public const byte REG_AEX_EXPOSURE_T = 0x4B;

        //Backlight correction
        public const byte REG_BLC_WEIGHT0 = 0x15;
        /// <summary>
        /// The four backlight weights occupy 0x15 to 0x18 in order, so weight n is at 0x15 + n.
        /// </summary>
        public const byte REG_BLC_WEIGHT1 = 0x16;
        public const byte REG_BLC_WEIGHT2 = 0x17;
        public const byte REG_BLC_WEIGHT3 = 0x18;

        //AE window weight
        public const byte REG_AE_WIN0 = 0x80;
        /// <summary>
        /// The eight window weights occupy 0x80 to 0x87, so window n is at 0x80 + n.
        /// </summary>
        public const byte REG_AE_WIN1 = 0x81;
        public const byte REG_AE_WIN2 = 0x82;
        public const byte REG_AE_WIN3 = 0x83;
        public const byte REG_AE_WIN4 = 0x84;
        public const byte REG_AE_WIN5 = 0x85;
        public const byte REG_AE_WIN6 = 0x86;
        public const byte REG_AE_WIN7 = 0x87;

        //AWB control
        public const byte REG_AWB_MODE = 0x1B;
        public const byte REG_AWB_WINDOW_POS_HOR = 0x1C;
        public const byte REG_AWB_WINDOW_POS_VER = 0x1D;
        public const byte REG_AWB_WINDOW_SIZE_HOR = 0x1E;
        public const byte REG_AWB_WINDOW_SIZE_VER = 0x1F;
        /// <summary>
        /// The manual gain pairs are declared blue first, but their addresses run red, green, blue
        /// from 0x22 to 0x27. In each pair the L byte has the even address and the H byte follows
        /// it.
        /// </summary>
        public const byte REG_AWB_MAN_BLUEH = 0x27;
        public const byte REG_AWB_MAN_BLUEL = 0x26;
        public const byte REG_AWB_MAN_REDH = 0x23;
        public const byte REG_AWB_MAN_REDL = 0x22;
        public const byte REG_AWB_MAN_GREENH = 0x25;
        public const byte REG_AWB_MAN_GREENL = 0x24;
        public const byte REG_AWB_SPEED = 0x20;
        public const byte REG_AWB_CNTL_DEAD_ZONE = 0x21;


        //Analog control
        public const byte REG_ANALOG_MODE = 0x70;
        /// <summary>
        /// The analog addresses run 0x70 to 0x79, but contrast (0x71) comes before brightness
        /// (0x72), unlike the declaration order.
        /// </summary>
        public const byte REG_ANALOG_BRIGHTNESS = 0x72;
        public const byte REG_ANALOG_CONTRAST = 0x71;
        public const byte REG_ANALOG_SATURATION = 0x73;
        public const byte REG_ANALOG_HUE = 0x74;
        public const byte REG_ANALOG_YGAIN = 0x75;
        public const byte REG_ANALOG_UGAIN = 0x76;
        public const byte REG_ANALOG_VGAIN = 0x77;
        public const byte REG_ANALOG_CB_OFFSET = 0x78;
        public const byte REG_ANALOG_CR_OFFSET = 0x79;

        //CCR control
        public const byte REG_AWB_CCR_MODE = 0x2B;
        /// <summary>
        /// The nine matrix entries are laid out row by row at 0x2C to 0x34, so entry Mrc is at 0x2C
        /// + 3*(r-1) + (c-1). For example, M23 is 0x2C + 3 + 2 = 0x31.
        /// </summary>
        public const byte REG_AWB_CCR_M11 = 0x2C;
        public const byte REG_AWB_CCR_M12 = 0x2D;
        public const byte REG_AWB_CCR_M13 = 0x2E;
        public const byte REG_AWB_CCR_M21 = 0x2F;
        public const byte REG_AWB_CCR_M22 = 0x30;
        public const byte REG_AWB_CCR_M23 = 0x31;
        public const byte REG_AWB_CCR_M31 = 0x32;
        public const byte REG_AWB_CCR_M32 = 0x33;
        public const byte REG_AWB_CCR_M33 = 0x34;

        //Lens
        public const byte REG_LENS_MODE = 0x35;
        /// <summary>
        /// The lens block continues straight on from the CCR block and runs from 0x35 to 0x3C.
        /// </summary>
        public const byte REG_LENS_RED = 0x36;
        public const byte REG_LENS_GREEN1 = 0x37;
        public const byte REG_LENS_GREEN2 = 0x38;
        public const byte REG_LENS_BLUE = 0x39;
        public const byte REG_LENS_SCALE = 0x3A;
        public const byte REG_LENS_XPOS = 0x3B;
        public const byte REG_LENS_YPOS = 0x3C;

        /// <summary>
        /// Each dimension is split over two addresses with the MSB first, from 0xD0 to 0xD3.
        /// </summary>
        public const byte REG_VERTICAL_MSB = 0xD0;
        public const byte REG_VERTICAL_LSB = 0xD1;
        public const byte REG_HORIZONTAL_MSB = 0xD2;
        public const byte REG_HORIZONTAL_LSB = 0xD3;

        //Registers write 1 to ....
        public const byte REG_STATUS_CONTROL = 0xE8;
        public const byte REG_STATUS_RESULT = 0xE9;

        //Registers read only
        public const byte REG_SDI_OUTPUT_LEVEL = 0xEA;

        public const byte REG_UPGRADER = 0xEB;
        /// <summary>
        /// Each version pair puts the minor byte at the lower address and the major byte right
        /// after it.
        /// </summary>
        public const byte REG_ISP_VERSION_MINOR = 0xEC;
        public const byte REG_ISP_VERSION_MAJOR = 0xED;
        public const byte REG_NVM_VERSION_MINOR = 0xEE;
        public const byte REG_NVM_VERSION_MAJOR = 0xEF;

        public const byte REG_SAVE_RESTART = 0xF0;
        public const byte REG_CAMERA_TYPE = 0xF1;
        public const byte REG_CAMERA_FRAMERATE = 0xF2;
        public const byte REG_CAMERA_MODEL = 0xF3;
        public const byte REG_CAMERA_USBMODE = 0xF4;//FORMAT:D7-OSD FIRST D[6:5]
                                                    //NULL D[4:1] 
                                                    //FIRMAT YES/NO D0 


        public const byte REG_I2C_ADDRESS = 0xF6;
        public const byte REG_I2C_CONTROL = 0xF7;
        public const byte REG_BOOTLOAD = 0xF8;
        public const byte REG_STATUS = 0xFA;
        public const byte REG_MICRO_SW_STATUS = 0xFB;
        /// <summary>
        /// The password is split LSB at 0xFC and MSB at 0xFD.
        /// </summary>
        public const byte REG_PASSWORD_LSB = 0xFC;
        public const byte REG_PASSWORD_MSB = 0xFD;

        /// <summary>
        /// The last two addresses, 0xFE and 0xFF, use up the one-byte address range.
        /// </summary>
        public const byte REG_MICRO_SW_VERSION_MINOR = 0xFE;
        public const byte REG_MICRO_SW_VERSION_MAJOR = 0xFF;
        #endregion


        //REG_CAMERA_STATUS DEFINES
        public const byte SAVE_USER_REG = 1;
        /// <summary>
        /// Codes 1 to 8 are consecutive, and the two reboot codes lie outside that run. A new code
        /// must not reuse any of these values.
        /// </summary>
        public const byte SAVE_USER_CAL = 2;
        public const byte SAVE_FACTORY_REG = 3;
        public const byte SAVE_FACTORY_CAL = 4;
        public const byte RESET_USER_REG = 5;
        public const byte RESET_FACTORY_REG = 6;
        public const byte RECOVER_USER_REG = 7;
        public const byte RECOVER_USER_CAL = 8;
        public const byte REBOOT_CAMERA = 0x99;

        public const byte REBOOT_BOOTLOADER = 0xA5;

        /**************************************************************************************************
        ** This is neccesary becase i want register REG_VIDEOFORMAT and REG_AEX_MODE contain very similar data
        ** But make easier user get used to the program
        **************************************************************************************************/
        //video_format Strings
        public static readonly String[]
                                                    video_format = { "0 - 1080P 30fps - AHD",
                                                                    "1 - 1080P 25fps - AHD",
                                                                    "2 - 1080P 30fps - TVI",
                                                                    "3 - 1080P 25fps - TVI"
                                                                  };

        //aex_mode Strings
        public static readonly String[]
                                                    aex_mode = { "0 - Auto",
                                                                "1 - Full Manual",
                                                                "2 - Manual exposure"
                                                                };

        //aex_shutter_fixed Strings
        public static readonly String[]
                                                    aex_fixed_shutter = { " 0 - 1/25",
                                                                         " 1 - 1/30",
                                                                         " 2 - 1/40",
                                                                         " 3 - 1/45",
                                                                         " 4 - 1/50",
                                                                         " 5 - 1/60",
                                                                         " 6 - 1/70",
                                                                         " 7 - 1/75",
                                                                         " 8 - 1/80",
                                                                         " 9 - 1/90",
                                                                         "10 - 1/100",
                                                                         "11 - 1/120",
                                                                         "12 - 1/125",
                                                                         "13 - 1/150",
                                                                         "14 - 1/200",
                                                                         "15 - 1/250",
                                                                         "16 - 1/300",
                                                                         "17 - 1/400",
                                                                         "18 - 1/500",
                                                                         "19 - 1/600",
                                                                         "20 - 1/700",
                                                                         "21 - 1/750",
                                                                         "22 - 1/800",
                                                                         "23 - 1/900",
                                                                         "24 - 1/1000",
                                                                         "25 - 1/2000",
                                                                         "26 - 1/3000",
                                                                         "27 - 1/4000",
                                                                         "28 - 1/5000",
                                                                         "29 - 1/6000",
                                                                         "30 - 1/7000",
                                                                         "31 - 1/8000",
                                                                         "32 - 1/9000",
                                                                         "33 - 1/10000",
                                                                         "34 - 1/20000",
                                                                         "35 - 1/30000",
                                                                         "36 - 1/40000",
                                                                         "37 - 1/50000" };



        /// <summary>
        /// Each label shows a hex code, not its array index: entry 2 reads 0x10 and entry 4 reads
        /// 0x90. Turning a chosen index into that code therefore needs a separate mapping.
        /// </summary>
        public static readonly String[]
                                                    awb_mode = { " 0x00: Auto",
                                                                 " 0x01: Manual",
                                                                 " 0x10: Push to White",
                                                                 " 0x11: P2W Set",
                                                                 " 0x90: P2W Manual"
                                                                };

        /// <summary>
        /// There is one shared slot for each possible one-byte register address, so any constant
        /// above indexes it within bounds.
        /// </summary>
        public static byte[] register = new byte[256];

    }


}
