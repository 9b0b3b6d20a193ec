/*
 * Builds a HospGuiStatus from the current reader row. It fills the back, border and font colour
 * integers and derives the Description enum from the status number.
 * HospitalityRepository.GetHospGuiStatus calls it only after a successful Read, and it reads just
 * the first matching row.
 */
namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Hospitality
{
    using MelriVik.Omni.Domain.DataModel.Pos.Hospitality;
    using System.Data;

    internal class HospGuiStatusFactory
    { 
        internal static class Fieldnames
        {
            public const string ColorSetId = "colorSetId";
            public const string GuiStatusNo = "guiStatusNo";
            public const string BackColor = "backColor";
            public const string BorderColor = "borderColor";
            public const string FontColor = "fontColor";
        }

        public HospGuiStatus BuildEntity(IDataReader reader)
        {
            // The guiStatusNo column is read twice: as text for the constructor and through
            // GetInt32 for Description, so it must hold an integer. For example, a value of 3
            // gives the id "3" and the enum value 3.
            var hospGuiStatus = new HospGuiStatus(reader[Fieldnames.GuiStatusNo].ToString())
            {
                BackColor = reader.GetInt32(reader.GetOrdinal(Fieldnames.BackColor)),
                BorderColor = reader.GetInt32(reader.GetOrdinal(Fieldnames.BorderColor)),
                FontColor = reader.GetInt32(reader.GetOrdinal(Fieldnames.FontColor)),
                Description = (HospGuiStatus.GuiStatusDescription)reader.GetInt32(reader.GetOrdinal(Fieldnames.GuiStatusNo))
            };

            return hospGuiStatus;
        }
    }
}
