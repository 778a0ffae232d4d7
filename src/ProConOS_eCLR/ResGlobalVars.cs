/*
 * Maps named controller status values, diagnostic registers, clock readings, task records and I/O
 * process images onto fixed byte addresses, so IEC 61131 program code can read and write them
 * through typed pointers. Each pointer field carries an AT attribute giving its location kind,
 * type name and byte address. The ctor method later points each field at the matching byte inside
 * a data area held by __DataAreas. Every pointer field is null until ctor has run, so ctor must be
 * called before any of them is dereferenced. The five PND_ fields are plain values rather than
 * pointers and ctor leaves them alone; __Init, __RInit and rctor have empty bodies.
 */
namespace ProConOS_eCLR {
    /// <summary>
    /// Every member is static, so the whole program shares one set of pointers and the class holds
    /// no per-instance state.
    /// </summary>
    [global::System.Iec61131Lib.ResGlobalVars]
    public class ResGlobalVars {
        /// <summary>
        /// Address 2016 is byte 16 of the area that ctor reads through M1_000007d0_00000040, whose
        /// first byte holds PLC_TICKS_PER_SEC at 2000. PLC_SYSTASK_AVAILABLE is declared at the
        /// same address 2016 as an INT, so this flag and that short share a byte.
        /// </summary>
        [global::Eclr.ReadOnly]
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 2016, 0)]
         public static unsafe bool* PLCMODE_ON;
        /// <summary>
        /// At 2017 this flag lies on the second byte of the two-byte PLC_SYSTASK_AVAILABLE, so a
        /// change to either one shows in the other.
        /// </summary>
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 2017, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* PLCMODE_LOADING;
        /// <summary>
        /// RUN, STOP and HALT sit in the low area that begins at address 0, at bytes 7, 6 and 8.
        /// STOP therefore comes before RUN in memory even though it is declared after it.
        /// </summary>
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 7, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* PLCMODE_RUN;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 6, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* PLCMODE_STOP;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 8, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* PLCMODE_HALT;
        /// <summary>
        /// The debug flags occupy bytes 2018 to 2020, with FORCE at 2018 below BPSET at 2019
        /// whatever the declaration order. ctor reaches them at offsets 18, 19 and 20 of the 2000
        /// area.
        /// </summary>
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 2019, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* PLCDEBUG_BPSET;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 2018, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* PLCDEBUG_FORCE;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 2020, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* PLCDEBUG_POWERFLOW;
        /// <summary>
        /// PLC_TICKS_PER_SEC is at 2000, the first byte of its area, so ctor casts the area pointer
        /// itself without adding an offset.
        /// </summary>
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "INT", 2000)]
        [global::Eclr.ReadOnly]
         public static unsafe short* PLC_TICKS_PER_SEC;
        /// <summary>
        /// The four-byte tick count at address 0 fills bytes 0 to 3 of the low area. That is why
        /// PLC_TASK_DEFINED starts at 4 and the mode flags at 6 to 8 do not overlap it.
        /// </summary>
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "DINT", 0)]
        [global::Eclr.ReadOnly]
         public static unsafe int* PLC_SYS_TICK_CNT;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "INT", 2012)]
        [global::Eclr.ReadOnly]
         public static unsafe short* PLC_TASK_AVAILABLE;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "INT", 2016)]
        [global::Eclr.ReadOnly]
         public static unsafe short* PLC_SYSTASK_AVAILABLE;
        /// <summary>
        /// The two DINT error counters lie back to back, 2004 to 2007 and 2008 to 2011, ending just
        /// before PLC_TASK_AVAILABLE at 2012.
        /// </summary>
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "DINT", 2004)]
        [global::Eclr.ReadOnly]
         public static unsafe int* PLC_MAX_ERRORS;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "DINT", 2008)]
        [global::Eclr.ReadOnly]
         public static unsafe int* PLC_ERRORS;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "INT", 4)]
        [global::Eclr.ReadOnly]
         public static unsafe short* PLC_TASK_DEFINED;
        /// <summary>
        /// The eight task records are spaced 128 bytes apart, from 5000 up to 5896; for example,
        /// task 4 is at 5000 + 3 × 128 = 5384. Task 1 gets its own data area, and tasks 2 to 8 come
        /// from a second area starting at 5128.
        /// </summary>
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "Task_Info_eCLR", 5000)]
        [global::Eclr.ReadOnly]
         public static unsafe Task_Info_eCLR* PLC_TASK_1;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "Task_Info_eCLR", 5128)]
        [global::Eclr.ReadOnly]
         public static unsafe Task_Info_eCLR* PLC_TASK_2;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "Task_Info_eCLR", 5256)]
        [global::Eclr.ReadOnly]
         public static unsafe Task_Info_eCLR* PLC_TASK_3;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "Task_Info_eCLR", 5384)]
        [global::Eclr.ReadOnly]
         public static unsafe Task_Info_eCLR* PLC_TASK_4;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "Task_Info_eCLR", 5512)]
        [global::Eclr.ReadOnly]
         public static unsafe Task_Info_eCLR* PLC_TASK_5;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "Task_Info_eCLR", 5640)]
        [global::Eclr.ReadOnly]
         public static unsafe Task_Info_eCLR* PLC_TASK_6;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "Task_Info_eCLR", 5768)]
        [global::Eclr.ReadOnly]
         public static unsafe Task_Info_eCLR* PLC_TASK_7;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "Task_Info_eCLR", 5896)]
        [global::Eclr.ReadOnly]
         public static unsafe Task_Info_eCLR* PLC_TASK_8;
        /// <summary>
        /// LICENSE and most fields after it lie in the area that starts at 60000; in ctor its name
        /// begins with 0000ea60, the hexadecimal form of 60000. The offset ctor adds is the AT
        /// address minus 60000, so 60112 becomes +112 and the four-byte value covers 60112 to
        /// 60115.
        /// </summary>
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "DWORD", 60112)]
        [global::Eclr.ReadOnly]
         public static unsafe uint* LICENSE;
        /// <summary>
        /// The master status register is split into two single-byte fields, with LOW at the lower
        /// address 60000 and HI at 60001. The two parameter registers below follow the same pairing
        /// at 60002/60003 and 60004/60005.
        /// </summary>
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BYTE", 60001)]
        [global::Eclr.ReadOnly]
         public static unsafe byte* MASTER_DIAG_STATUS_REG_HI;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BYTE", 60000)]
        [global::Eclr.ReadOnly]
         public static unsafe byte* MASTER_DIAG_STATUS_REG_LOW;
        /// <summary>
        /// The sixteen MASTER_DIAG_STATUS_REG flags from 60140 to 60155 are separate bytes, one per
        /// flag. They do not overlap the HI and LOW bytes at 60000 and 60001, so reading a flag
        /// does not pick a bit out of those bytes.
        /// </summary>
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60140, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* MASTER_DIAG_STATUS_REG_BSA;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60141, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* MASTER_DIAG_STATUS_REG_SYSFAIL;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60142, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* MASTER_DIAG_STATUS_REG_RES;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60143, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* MASTER_DIAG_STATUS_REG_SYNCRES;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60144, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* MASTER_DIAG_STATUS_REG_DCR;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60145, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* MASTER_DIAG_STATUS_REG_WARN;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60146, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* MASTER_DIAG_STATUS_REG_QUAL;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60147, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* MASTER_DIAG_STATUS_REG_SSINFO;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60148, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* MASTER_DIAG_STATUS_REG_USER;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60149, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* MASTER_DIAG_STATUS_REG_PF;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60150, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* MASTER_DIAG_STATUS_REG_BUS;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60151, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* MASTER_DIAG_STATUS_REG_CTRL;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60152, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* MASTER_DIAG_STATUS_REG_DTC;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60153, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* MASTER_DIAG_STATUS_REG_RUN;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60154, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* MASTER_DIAG_STATUS_REG_ACT;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60155, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* MASTER_DIAG_STATUS_REG_RDY;
        /// <summary>
        /// Both master parameter registers are exposed only as byte pairs, whereas the COP
        /// parameter registers further down are whole WORD fields at 60022 and 60024.
        /// </summary>
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BYTE", 60003)]
        [global::Eclr.ReadOnly]
         public static unsafe byte* MASTER_DIAG_PARAM_REG_HI;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BYTE", 60002)]
        [global::Eclr.ReadOnly]
         public static unsafe byte* MASTER_DIAG_PARAM_REG_LOW;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BYTE", 60005)]
        [global::Eclr.ReadOnly]
         public static unsafe byte* MASTER_DIAG_PARAM_2_REG_HI;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BYTE", 60004)]
        [global::Eclr.ReadOnly]
         public static unsafe byte* MASTER_DIAG_PARAM_2_REG_LOW;
        /// <summary>
        /// The ten COP_DIAG_STATUS_REG flags continue the one-byte-per-flag run straight after the
        /// master flags, from 60156 to 60165. The clock and power flags follow from 60166 on.
        /// </summary>
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60156, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* COP_DIAG_STATUS_REG_RT_ERR;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60157, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* COP_DIAG_STATUS_REG_FAT_ERR;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60158, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* COP_DIAG_STATUS_REG_WARN;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60159, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* COP_DIAG_STATUS_REG_PON;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60160, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* COP_DIAG_STATUS_REG_FC_RUN;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60161, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* COP_DIAG_STATUS_REG_FC_STOP;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60162, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* COP_DIAG_STATUS_REG_FC_HALT;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60163, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* COP_DIAG_STATUS_REG_FC_LDG;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60164, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* COP_DIAG_STATUS_REG_FC_DBG;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60165, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* COP_DIAG_STATUS_REG_FC_RDO;
        /// <summary>
        /// COP_DIAG_PARAM_REG is a two-byte WORD at 60022, so COP_DIAG_PARAM_2_REG begins right
        /// after it at 60024.
        /// </summary>
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "WORD", 60022)]
        [global::Eclr.ReadOnly]
         public static unsafe ushort* COP_DIAG_PARAM_REG;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "WORD", 60024)]
        [global::Eclr.ReadOnly]
         public static unsafe ushort* COP_DIAG_PARAM_2_REG;
        /// <summary>
        /// COP_CPU_LOAD_WARNING at 60182 sits just before the onboard input bit flags rather than
        /// beside the other COP flags at 60156 to 60165.
        /// </summary>
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60182, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* COP_CPU_LOAD_WARNING;
        /// <summary>
        /// The whole input word lives at 60040 and 60041, while the eight BIT fields are separate
        /// bytes at 60183 to 60190. The bit fields are distinct locations, not views into this
        /// word, and ctor gives each its own offset.
        /// </summary>
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "WORD", 60040)]
        [global::Eclr.ReadOnly]
         public static unsafe ushort* ONBOARD_INPUT;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60183, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* ONBOARD_INPUT_BIT0;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60184, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* ONBOARD_INPUT_BIT1;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60185, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* ONBOARD_INPUT_BIT2;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60186, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* ONBOARD_INPUT_BIT3;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60187, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* ONBOARD_INPUT_BIT4;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60188, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* ONBOARD_INPUT_BIT5;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60189, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* ONBOARD_INPUT_BIT6;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60190, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* ONBOARD_INPUT_BIT7;
        /// <summary>
        /// The process data of the two Axioline serial modules on the line, 20 bytes in and 20
        /// bytes out each: module 1 serves MB_Master, module 2 MB_Slave.
        /// </summary>
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.input, "MB2_AXL_RSUNI2_ARR_B_0_19", 0)]
         public static unsafe MB2_AXL_RSUNI2_ARR_B_0_19* RS_UNI_1_IN;
        /// <summary>
        /// Input and output images come from separate areas, so the in and out pointers of module 1
        /// both use offset 0 yet point into different memory. Unlike the memory-mapped fields, the
        /// I/O fields carry no ReadOnly attribute.
        /// </summary>
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.output, "MB2_AXL_RSUNI2_ARR_B_0_19", 0)]
         public static unsafe MB2_AXL_RSUNI2_ARR_B_0_19* RS_UNI_1_OUT;
        /// <summary>
        /// Module 2 starts at byte 20 of each image, directly after module 1's bytes 0 to 19.
        /// </summary>
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.input, "MB2_AXL_RSUNI2_ARR_B_0_19", 20)]
         public static unsafe MB2_AXL_RSUNI2_ARR_B_0_19* RS_UNI_2_IN;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.output, "MB2_AXL_RSUNI2_ARR_B_0_19", 20)]
         public static unsafe MB2_AXL_RSUNI2_ARR_B_0_19* RS_UNI_2_OUT;
        /// <summary>
        /// The four onboard output flags take consecutive bytes 61000 to 61003 of an output area.
        /// In ctor that area's name begins with 0000ee48, the hexadecimal form of 61000, so each
        /// bit is a whole byte at offset 0 to 3.
        /// </summary>
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.output, "BOOL", 61000, 0)]
         public static unsafe bool* ONBOARD_OUTPUT_BIT0;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.output, "BOOL", 61001, 0)]
         public static unsafe bool* ONBOARD_OUTPUT_BIT1;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.output, "BOOL", 61002, 0)]
         public static unsafe bool* ONBOARD_OUTPUT_BIT2;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.output, "BOOL", 61003, 0)]
         public static unsafe bool* ONBOARD_OUTPUT_BIT3;
        /// <summary>
        /// The clock, flash card, overload and power flags at 60166 to 60173 are again one byte
        /// each. No field maps 60170, so POWER_SUPPLY_MAIN_OK is at 60171.
        /// </summary>
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60166, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* RTC_BATTERY_LOW;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60167, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* RTC_DATA_INVALID;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60168, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* FLASHCARD_PRESENT;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60169, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* ONBOARD_OUTPUT_OVERLOAD_0_3;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60171, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* POWER_SUPPLY_MAIN_OK;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60172, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* POWER_SUPPLY_INPUTS_OK;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60173, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* POWER_SUPPLY_OUTPUTS_0_3_OK;
        /// <summary>
        /// The key switch flags use 60178, 60179 and 60181; no field in this class maps 60180.
        /// </summary>
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60178, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* KEY_SWITCH_RESET;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60179, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* KEY_SWITCH_STOP;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60181, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* KEY_SWITCH_RUN_PROG;
        /// <summary>
        /// The clock values are two-byte INTs: 60060, 60062 and 60064 for the time, and 60068,
        /// 60070 and 60072 for the date. No field here maps the two bytes at 60066 and 60067.
        /// </summary>
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "INT", 60060)]
        [global::Eclr.ReadOnly]
         public static unsafe short* RTC_HOURS;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "INT", 60062)]
        [global::Eclr.ReadOnly]
         public static unsafe short* RTC_MINUTES;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "INT", 60064)]
        [global::Eclr.ReadOnly]
         public static unsafe short* RTC_SECONDS;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "INT", 60068)]
        [global::Eclr.ReadOnly]
         public static unsafe short* RTC_DAY;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "INT", 60070)]
        [global::Eclr.ReadOnly]
         public static unsafe short* RTC_MONTH;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "INT", 60072)]
        [global::Eclr.ReadOnly]
         public static unsafe short* RTC_YEAR;
        /// <summary>
        /// Unlike the fields above, the PND_ fields use the unidentified prefix and are plain
        /// static values, not pointers. ctor does not touch them; each holds its own storage and
        /// starts at false or zero.
        /// </summary>
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.unidentified, "BOOL", 63972, 0)]
         public static bool PND_S1_PLC_RUN;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.unidentified, "BOOL", 63973, 0)]
         public static bool PND_S1_VALID_DATA_CYCLE;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.unidentified, "BOOL", 63974, 0)]
         public static bool PND_S1_OUTPUT_STATUS_GOOD;
        /// <summary>
        /// PND_S1_DATA_LENGTH is a WORD and PND_IO_DRIVEN_BY_PLC an INT, declared two bytes apart
        /// at 63976 and 63978, after the flags at 63972 to 63974.
        /// </summary>
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.unidentified, "WORD", 63976)]
         public static ushort PND_S1_DATA_LENGTH;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.unidentified, "INT", 63978)]
         public static short PND_IO_DRIVEN_BY_PLC;
        /// <summary>
        /// The three IB_DEVICE_PARAM flags at 60120 to 60122 come a few bytes after LICENSE, which
        /// ends at 60115. ctor reaches them at offsets 120, 121 and 122 of the 60000 area.
        /// </summary>
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60120, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* IB_DEVICE_PARAM_ACTIVATED;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60121, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* IB_DEVICE_PARAM_READY;
        [global::System.Iec61131Lib.AT(global::System.Iec61131Lib.LocationPrefix.memory, "BOOL", 60122, 0)]
        [global::Eclr.ReadOnly]
         public static unsafe bool* IB_DEVICE_PARAM_ERROR;
        /// <summary>
        /// Each assignment takes the base of a data area in __DataAreas, adds the byte distance
        /// from that area's start to the field's AT address, and casts the result to the field's
        /// pointer type. The assignments are independent of one another, so their order does not
        /// matter. Only the pointer fields declared above are set here.
        /// </summary>
        public unsafe static void ctor() {
            // The cast to byte* before adding is needed. Adding to a pointer with a wider element
            // type would multiply the offset by that element's size. Through byte* an offset of 16
            // means exactly 16 bytes, which is 2016 − 2000.
            PLCMODE_ON = ((bool*)((byte*)__DataAreas.M1_000007d0_00000040 + 16));
            PLCMODE_LOADING = ((bool*)((byte*)__DataAreas.M1_000007d0_00000040 + 17));
            // The low area starts at address 0, so the offsets 7, 6 and 8 are the AT addresses
            // themselves.
            PLCMODE_RUN = ((bool*)((byte*)__DataAreas.M1_00000000_00000010 + 7));
            PLCMODE_STOP = ((bool*)((byte*)__DataAreas.M1_00000000_00000010 + 6));
            PLCMODE_HALT = ((bool*)((byte*)__DataAreas.M1_00000000_00000010 + 8));
            PLCDEBUG_BPSET = ((bool*)((byte*)__DataAreas.M1_000007d0_00000040 + 19));
            PLCDEBUG_FORCE = ((bool*)((byte*)__DataAreas.M1_000007d0_00000040 + 18));
            PLCDEBUG_POWERFLOW = ((bool*)((byte*)__DataAreas.M1_000007d0_00000040 + 20));
            // There is no offset here because 2000 is the first byte of this area.
            PLC_TICKS_PER_SEC = ((short*)__DataAreas.M1_000007d0_00000040);
            PLC_SYS_TICK_CNT = ((int*)__DataAreas.M1_00000000_00000010);
            PLC_TASK_AVAILABLE = ((short*)((byte*)__DataAreas.M1_000007d0_00000040 + 12));
            // This is the same byte as PLCMODE_ON two lines up, read here as a two-byte short.
            PLC_SYSTASK_AVAILABLE = ((short*)((byte*)__DataAreas.M1_000007d0_00000040 + 16));
            // 2004 − 2000 gives +4 and 2008 − 2000 gives +8; the int* cast comes after the byte
            // arithmetic, so the offsets stay in bytes.
            PLC_MAX_ERRORS = ((int*)((byte*)__DataAreas.M1_000007d0_00000040 + 4));
            PLC_ERRORS = ((int*)((byte*)__DataAreas.M1_000007d0_00000040 + 8));
            PLC_TASK_DEFINED = ((short*)((byte*)__DataAreas.M1_00000000_00000010 + 4));
            // PLC_TASK_1 and PLC_TASK_2 each take their own area at offset 0. Task n from 3 to 8
            // sits at (n − 2) × 128 bytes into the second area; for task 8 that is 6 × 128 = 768,
            // which is 5896 − 5128.
            PLC_TASK_1 = ((Task_Info_eCLR*)__DataAreas.M1_00001388_00000080);
            PLC_TASK_2 = ((Task_Info_eCLR*)__DataAreas.M1_00001408_00000080);
            PLC_TASK_3 = ((Task_Info_eCLR*)((byte*)__DataAreas.M1_00001408_00000080 + 128));
            PLC_TASK_4 = ((Task_Info_eCLR*)((byte*)__DataAreas.M1_00001408_00000080 + 256));
            PLC_TASK_5 = ((Task_Info_eCLR*)((byte*)__DataAreas.M1_00001408_00000080 + 384));
            PLC_TASK_6 = ((Task_Info_eCLR*)((byte*)__DataAreas.M1_00001408_00000080 + 512));
            PLC_TASK_7 = ((Task_Info_eCLR*)((byte*)__DataAreas.M1_00001408_00000080 + 640));
            PLC_TASK_8 = ((Task_Info_eCLR*)((byte*)__DataAreas.M1_00001408_00000080 + 768));
            // 60112 − 60000 gives +112. Every field from here down, except the I/O images and
            // onboard outputs, uses this same 60000 area.
            LICENSE = ((uint*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 112));
            MASTER_DIAG_STATUS_REG_HI = ((byte*)__DataAreas.M1_0000ea60_000000c8 + 1);
            MASTER_DIAG_STATUS_REG_LOW = ((byte*)__DataAreas.M1_0000ea60_000000c8);
            // Offsets 140 to 155 follow the AT addresses 60140 to 60155 at one byte per flag.
            MASTER_DIAG_STATUS_REG_BSA = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 140));
            MASTER_DIAG_STATUS_REG_SYSFAIL = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 141));
            MASTER_DIAG_STATUS_REG_RES = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 142));
            MASTER_DIAG_STATUS_REG_SYNCRES = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 143));
            MASTER_DIAG_STATUS_REG_DCR = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 144));
            MASTER_DIAG_STATUS_REG_WARN = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 145));
            MASTER_DIAG_STATUS_REG_QUAL = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 146));
            MASTER_DIAG_STATUS_REG_SSINFO = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 147));
            MASTER_DIAG_STATUS_REG_USER = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 148));
            MASTER_DIAG_STATUS_REG_PF = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 149));
            MASTER_DIAG_STATUS_REG_BUS = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 150));
            MASTER_DIAG_STATUS_REG_CTRL = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 151));
            MASTER_DIAG_STATUS_REG_DTC = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 152));
            MASTER_DIAG_STATUS_REG_RUN = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 153));
            MASTER_DIAG_STATUS_REG_ACT = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 154));
            MASTER_DIAG_STATUS_REG_RDY = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 155));
            // HI gets the odd offset and LOW the even one below it, 3/2 and then 5/4, matching the
            // AT addresses.
            MASTER_DIAG_PARAM_REG_HI = ((byte*)__DataAreas.M1_0000ea60_000000c8 + 3);
            MASTER_DIAG_PARAM_REG_LOW = ((byte*)__DataAreas.M1_0000ea60_000000c8 + 2);
            MASTER_DIAG_PARAM_2_REG_HI = ((byte*)__DataAreas.M1_0000ea60_000000c8 + 5);
            MASTER_DIAG_PARAM_2_REG_LOW = ((byte*)__DataAreas.M1_0000ea60_000000c8 + 4);
            // The COP flags continue at offsets 156 to 165, right after the master flags end at
            // 155.
            COP_DIAG_STATUS_REG_RT_ERR = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 156));
            COP_DIAG_STATUS_REG_FAT_ERR = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 157));
            COP_DIAG_STATUS_REG_WARN = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 158));
            COP_DIAG_STATUS_REG_PON = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 159));
            COP_DIAG_STATUS_REG_FC_RUN = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 160));
            COP_DIAG_STATUS_REG_FC_STOP = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 161));
            COP_DIAG_STATUS_REG_FC_HALT = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 162));
            COP_DIAG_STATUS_REG_FC_LDG = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 163));
            COP_DIAG_STATUS_REG_FC_DBG = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 164));
            COP_DIAG_STATUS_REG_FC_RDO = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 165));
            // These two are two bytes apart, at +22 and +24, because each one is a ushort.
            COP_DIAG_PARAM_REG = ((ushort*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 22));
            COP_DIAG_PARAM_2_REG = ((ushort*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 24));
            COP_CPU_LOAD_WARNING = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 182));
            // The word at +40 and the bit bytes at +183 to +190 are separate targets within the
            // same area, so writing one never changes the others.
            ONBOARD_INPUT = ((ushort*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 40));
            ONBOARD_INPUT_BIT0 = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 183));
            ONBOARD_INPUT_BIT1 = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 184));
            ONBOARD_INPUT_BIT2 = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 185));
            ONBOARD_INPUT_BIT3 = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 186));
            ONBOARD_INPUT_BIT4 = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 187));
            ONBOARD_INPUT_BIT5 = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 188));
            ONBOARD_INPUT_BIT6 = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 189));
            ONBOARD_INPUT_BIT7 = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 190));
            // The serial module images come from the input area I_ and the output area Q_, not
            // from the memory areas. Module 2 adds 20 bytes to the base of each.
            RS_UNI_1_IN = ((MB2_AXL_RSUNI2_ARR_B_0_19*)__DataAreas.I_00000000_00000028);
            RS_UNI_1_OUT = ((MB2_AXL_RSUNI2_ARR_B_0_19*)__DataAreas.Q_00000000_00000028);
            RS_UNI_2_IN = ((MB2_AXL_RSUNI2_ARR_B_0_19*)((byte*)__DataAreas.I_00000000_00000028 + 20));
            RS_UNI_2_OUT = ((MB2_AXL_RSUNI2_ARR_B_0_19*)((byte*)__DataAreas.Q_00000000_00000028 + 20));
            // ONBOARD_OUTPUT_BIT0 uses the base of the M3 area directly, and the other three add
            // 1, 2 and 3 bytes.
            ONBOARD_OUTPUT_BIT0 = ((bool*)__DataAreas.M3_0000ee48_00000064);
            ONBOARD_OUTPUT_BIT1 = ((bool*)((byte*)__DataAreas.M3_0000ee48_00000064 + 1));
            ONBOARD_OUTPUT_BIT2 = ((bool*)((byte*)__DataAreas.M3_0000ee48_00000064 + 2));
            ONBOARD_OUTPUT_BIT3 = ((bool*)((byte*)__DataAreas.M3_0000ee48_00000064 + 3));
            RTC_BATTERY_LOW = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 166));
            RTC_DATA_INVALID = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 167));
            FLASHCARD_PRESENT = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 168));
            ONBOARD_OUTPUT_OVERLOAD_0_3 = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 169));
            // Offset 170 is skipped here, just as address 60170 has no field.
            POWER_SUPPLY_MAIN_OK = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 171));
            POWER_SUPPLY_INPUTS_OK = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 172));
            POWER_SUPPLY_OUTPUTS_0_3_OK = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 173));
            // Offset 180 is skipped, matching the gap between KEY_SWITCH_STOP and
            // KEY_SWITCH_RUN_PROG.
            KEY_SWITCH_RESET = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 178));
            KEY_SWITCH_STOP = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 179));
            KEY_SWITCH_RUN_PROG = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 181));
            // The clock offsets 60, 62, 64, 68, 70 and 72 skip 66, matching the AT addresses. Each
            // is even, so every short starts on a two-byte boundary within the area.
            RTC_HOURS = ((short*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 60));
            RTC_MINUTES = ((short*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 62));
            RTC_SECONDS = ((short*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 64));
            RTC_DAY = ((short*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 68));
            RTC_MONTH = ((short*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 70));
            RTC_YEAR = ((short*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 72));
            // These are the last three assignments. After this line every pointer field declared
            // above refers into a data area.
            IB_DEVICE_PARAM_ACTIVATED = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 120));
            IB_DEVICE_PARAM_READY = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 121));
            IB_DEVICE_PARAM_ERROR = ((bool*)((byte*)__DataAreas.M1_0000ea60_000000c8 + 122));
        }
        /// <summary>
        /// __Init has an empty body, so calling it changes no field; the pointers are set only by
        /// ctor.
        /// </summary>
        public static void __Init() {
        }
        /// <summary>
        /// __RInit is also empty and leaves both the pointer fields and the PND_ values as they
        /// are.
        /// </summary>
        public static void __RInit() {
        }
        /// <summary>
        /// rctor is empty as well: it neither resets nor reassigns any pointer, so each field keeps
        /// whatever ctor last set.
        /// </summary>
        public static unsafe void rctor() {
        }
    }
}
