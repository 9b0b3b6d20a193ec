/*
 * Holds a staff member's login and display data. That is the id, password, names, the name shown
 * on the POS, a blocked flag with an optional blocking date, and a flag that asks for a password
 * change.
 */
using System;

namespace MelriVik.Omni.Domain.DataModel.Base.Setup
{
    public class Staff
    {
        public Staff(string id)
        {
            Id = id;
        }

        public string Id { get; set; }
        public string Password { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string NameOnPOS { get; set; }
        public bool Blocked { get; set; }
        public DateTime? BlockingDate { get; set; }
        public bool ChangePassword { get; set; }
    }
}
