/*
 * Maps one data reader row to a HospAction. It passes the action code to the constructor, sets the
 * description afterwards, and converts both column values with ToString.
 */
using MelriVik.Omni.Domain.DataModel.Pos.Hospitality;
using System.Data;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Hospitality
{
    class HospActionFactory
    {
        internal static class FieldNames
        {
            public const string ActionCode = "actionCode";
            public const string Description = "description";
        }

        public HospAction BuildEntity(IDataReader reader)
        {
            return new HospAction(reader[FieldNames.ActionCode].ToString())
            {
                Description = reader[FieldNames.Description].ToString(),
            };
        }
    }
}
