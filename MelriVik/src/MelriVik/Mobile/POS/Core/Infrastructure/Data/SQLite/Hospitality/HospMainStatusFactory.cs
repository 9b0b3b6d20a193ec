/*
 * Builds a HospMainStatus from the current reader row and converts the three flag columns with
 * SqliteHelper.ToBool. Actions is left null here. HospitalityRepository.GetHospMainStatus fills it
 * afterwards with a second query, keyed on the action set and this status's id.
 */
namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Hospitality
{
    using DB;
    using MelriVik.Omni.Domain.DataModel.Pos.Hospitality;
    using System.Data;

    internal class HospMainStatusFactory
    { 
        internal static class Fieldnames
        {
            public const string MainStatusNo = "mainStatusNo";
            public const string Description = "description";
            public const string BillPrinted = "billPrinted";
            public const string OrderPaid = "orderPaid";
            public const string ReadyForServing = "readyForServing";
        }

        public HospMainStatus BuildEntity(IDataReader reader)
        {
            // Actions stays null until the repository assigns the result of its action query, so
            // code that uses this factory on its own gets no action list.
            var hospMainStatus = new HospMainStatus(reader[Fieldnames.MainStatusNo].ToString())
            {
                Description = reader[Fieldnames.Description].ToString(),
                BillPrinted = SqliteHelper.ToBool(reader[Fieldnames.BillPrinted]),
                OrderPaid = SqliteHelper.ToBool(reader[Fieldnames.OrderPaid]),
                ReadyForServing = SqliteHelper.ToBool(reader[Fieldnames.ReadyForServing]),
                Actions = null
            };

            return hospMainStatus;
        }
    }
}
