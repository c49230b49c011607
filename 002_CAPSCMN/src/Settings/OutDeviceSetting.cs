/*
 * Three enums list the kinds of output device, their connection subtypes and the serial bit rates.
 * Each member carries a Description attribute that gives its display text apart from the
 * identifier.
 */
using System.ComponentModel;
using System.Drawing.Design;
using CAPS_CMN.Utils;
using Xstream.Core.Devices;


namespace CAPS_CMN.Settings
{
    /// <summary>
    /// Values are assigned by hand and are not contiguous: VRONLY is -1 and 0, 5 and 11 are unused,
    /// so a value is not a position in the list.
    /// </summary>
    public enum OutDeviceType
    {
        [Description("VR Only")]
        VRONLY = -1,
        [Description("MCC")]
        MCC = 1,
        [Description("OB Mich Hand")]
        OBMICHHAND = 2,
        [Description("OB Dynamic Arm")]
        OBDYNARM = 3,
        [Description("JHU Proto1")]
        JHUP1 = 4,
        [Description("CAN USB/Serial")]
        CAN = 6,
        /// <summary>
        /// CANUDP is 9 while MAX5307 and OBAPSL, declared after it, are 7 and 8, so declaration
        /// order differs from numeric order.
        /// </summary>
        [Description("CAN UDP/IP")]
        CANUDP = 9,
        [Description("Emb Sys MAX5307")]
        MAX5307 = 7,
        [Description("PCE OB APS")]
        OBAPSL = 8,
        [Description("MOTOR_OUT Slave")]
        OUTSLAVE = 10,
        [Description("Serial Messages")]
        OUTSERIALMSG = 12,
        [Description("Myoelectric Velocity")]
        MyoElectricVelocity = 13,
    }

    public enum OutDeviceSubtype
    {
        [Description("None")]
        NONE = 0,
        [Description("Serial/BT")]
        SERIALBT= 1,
        [Description("Otto Bock BT")]
        OTTOBOCKBT = 2,
    }

    /// <summary>
    /// Each value equals its rate in bits per second, so a cast to int yields the rate: BPS115200
    /// gives 115200, and BPS0 gives 0.
    /// </summary>
    public enum OutDeviceSerialBPS
    {
        [Description("0")]
        BPS0 = 0,
        [Description("57600")]
        BPS57600 = 57600,
        [Description("115200")]
        BPS115200 = 115200,
        [Description("230400")]
        BPS230400 = 230400,
        [Description("460800")]
        BPS460800 = 460800,
    }
}
