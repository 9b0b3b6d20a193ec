/*
 * Enumerates hospitality service modes for a basket as a data contract, with every member marked
 * for serialization by name.
 */
using System;
using System.Runtime.Serialization;

namespace MelriVik.Omni.Domain.DataModel.Loyalty.Baskets
{
    [DataContract(Namespace = "http://loyalty.example/DordaViaService/Loy/2021")]
    [Flags]
    public enum HospMode
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        DineIn,
        [EnumMember]
        Takeaway,
        [EnumMember]
        Delivery
    }
}
