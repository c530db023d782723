using System.ComponentModel;

namespace TaltaVel.Interface
{
    //------------ProtocolType协议类型个数------------
    public enum ProtocolType
    {
        [Description("Norvito V1(COM)")]
        Norvito_V1_COM = 1, //Norvito V1协议

        /// <summary>
        /// Value 0 makes Norvito V2 the default for an unset or zero-initialised ProtocolType, even
        /// though V1 is listed first.
        /// </summary>
        [Description("Norvito V2(COM)")]
        Norvito_V2_COM = 0, //Norvito V2协议

        [Description("USD V1(COM)")]
        USD_V1_COM = 2,  //USD V1协议

        [Description("USD V2(COM)")]
        USD_V2_COM = 3, //USD V2协议

        [Description("Mavlink V2(COM)")]
        Mavlink_V2_COM = 4, //Mavlink V2

        [Description("MSP V2(COM)")]
        MSP_V2_COM = 5, //MSP V2

        /// <summary>
        /// CAN protocols start at 16, apart from the serial-port values 0 to 5.
        /// </summary>
        [Description("Norvito V1(CAN)")]
        Norvito_V1_CAN = 16, //Norvito V1协议

        [Description("Norvito V2(CAN)")]
        Norvito_V2_CAN = 17, //Norvito V2协议

        [Description("Dronecan(CAN)")]
        Dronecan_CAN = 18, //Dronecan协议
    }
    //------------------------------------------------
}
