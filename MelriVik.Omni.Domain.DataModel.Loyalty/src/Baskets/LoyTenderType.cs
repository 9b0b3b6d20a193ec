/*
 * Enumerates loyalty tender kinds as a data contract serialized by member name.
 */
using System.Runtime.Serialization;

namespace MelriVik.Omni.Domain.DataModel.Loyalty.Baskets
{
    [DataContract(Namespace = "http://loyalty.example/DordaViaService/Loy/2017")]
    public enum LoyTenderType
    {
        /// <summary>
        /// Cash takes value zero, so an unset tender field reads as Cash.
        /// </summary>
        [EnumMember]
        Cash,
        [EnumMember]
        Card,
        [EnumMember]
        Coupon,
        [EnumMember]
        Points,
        [EnumMember]
        WebPay
    }
}
