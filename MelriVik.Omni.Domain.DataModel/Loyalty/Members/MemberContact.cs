/*
 * Holds a loyalty member contact and its cards. The id constructor chains to the parameterless
 * one, so both leave Cards as an empty list. ContactSearchType names the ways a contact can be
 * searched.
 */
using System.Collections.Generic;

namespace MelriVik.Omni.Domain.DataModel.Loyalty.Members
{
    public class Card
    {
        public Card(string id)
        {
            Id = id;
        }

        public string Id { get; set; }
    }

    public class MemberContact
    {
        public MemberContact()
        {
            Cards = new List<Card>();
        }

        public MemberContact(string id) : this()
        {
            Id = id;
        }

        public string Id { get; set; }
        public List<Card> Cards { get; set; }
    }

    public enum ContactSearchType
    {
        CardId,
    }
}
