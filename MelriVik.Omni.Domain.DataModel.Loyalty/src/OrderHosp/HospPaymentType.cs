/*
 * Enumerates hospitality order payment kinds as a data contract serialized by member name.
 */
using System.Runtime.Serialization;

namespace MelriVik.Omni.Domain.DataModel.Loyalty.OrderHosp
{
    [DataContract(Namespace = "http://loyalty.example/DordaViaService/Loy/2020")]
    public enum HospPaymentType
    {
        /// <summary>
        /// None is zero, the value an unset payment type field holds.
        /// </summary>
        [EnumMember]
        None = 0,
        [EnumMember]
        Cash,
        [EnumMember]
        Card,
        [EnumMember]
        Invoice,
        [EnumMember]
        Prepaid
    }
}
