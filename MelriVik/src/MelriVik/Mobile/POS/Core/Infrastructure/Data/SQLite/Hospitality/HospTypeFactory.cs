/*
 * Maps one HOSPTYPE row onto a HospType. Text columns go through ToString, integer columns through
 * GetInt32 and flag columns through SqliteHelper.ToBool, and three integer columns are cast to
 * enums. Both set descriptions start as empty strings. HospitalityRepository fills them after
 * BuildEntity returns, by looking up ActionSetId and ColorSetId in other tables, so those two ids
 * must be read here.
 */
namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Hospitality
{
    using DB;
    using MelriVik.Omni.Domain.DataModel.Pos.Hospitality;
    using System.Data;

    internal class HospTypeFactory
    {
        public HospType BuildEntity(IDataReader reader)
        {
            // Every GetInt32 read throws if its column is missing or null. The three enum casts
            // accept any integer without checking it: a stored 7, for example, becomes the value 7
            // of CoverExceedsCapacity whether or not a member has that value. ActionSetId and
            // ColorSetId keep the raw text that the repository later uses as lookup keys.
            var hospType = new HospType(reader[Fieldnames.HospitalityType].ToString())
            {
                Description = reader[Fieldnames.Description].ToString(),
                Sequence = reader.GetInt32(reader.GetOrdinal(Fieldnames.Sequence)),
                RequestCover = SqliteHelper.ToBool(reader[Fieldnames.RequestCover]),
                MaxGuestPerTable = reader.GetInt32(reader.GetOrdinal(Fieldnames.MaxGuestsPerTable)),
                UseDefaultMenuType = SqliteHelper.ToBool(reader[Fieldnames.UseDefaultMenuType]),
                DisplayMenuTypePrintingOnSave = (DisplayMenuTypePrintingOnSave)reader.GetInt32(reader.GetOrdinal(Fieldnames.DisplayMenuTypePrintingOnSave)),
                CoverExceedsCapacity = (CoverExceedsCapacity)reader.GetInt32(reader.GetOrdinal(Fieldnames.CoverExceedsCapacity)),
                ChangeItemAfterBillPrinting = (ChangeItemsAfterBillPrinting)reader.GetInt32(reader.GetOrdinal(Fieldnames.ChangingItemsAfterBillPrint)),
                GuiStatusSetDescription = string.Empty,
                StatusActionSetDescription = string.Empty,
                ActionSetId = reader[Fieldnames.ActionSetId].ToString(),
                ColorSetId = reader[Fieldnames.ColorSetId].ToString()
            };

            return hospType;
        }

        /// <summary>
        /// Column names as passed to the reader's indexer and GetOrdinal. BuildEntity reads only
        /// some of them.
        /// </summary>
        internal static class Fieldnames
        {
            public const string HospitalityType = "hospitalityType";
            public const string Description = "description";
            public const string Sequence = "sequence";
            public const string RequestCover = "requestCover";
            public const string MaxGuestsPerTable = "maxGuestsPerTable";
            public const string UseDefaultMenuType = "useDefaultMenuType";
            public const string DisplayMenuTypePrintingOnSave = "displayMenuTypePrintingOnSave";
            public const string CoverExceedsCapacity = "coverExceedsCapacity";
            public const string ChangingItemsAfterBillPrint = "changingItemsAfterBillPrint";
            public const string GuiStatusSetDescription = "guiStatusSetDescription";
            public const string StatusActionSetDescription = "statusActionSetDescription";
            public const string ActionSetId = "actionSetId";
            public const string ColorSetId = "colorSetId";
            public const string GuiStatuses = "guiStatuses";
            public const string MainStatuses = "mainStatuses";
        }
    }
}
