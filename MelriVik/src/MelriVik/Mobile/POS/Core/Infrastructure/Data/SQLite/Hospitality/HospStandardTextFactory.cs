/*
 * Builds a HospStandardText from a row that holds an Id and a description, and marks every text as
 * unselected. HospitalityRepository.GetStandardTexts calls it once for each row it reads.
 */
namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Hospitality
{
    using MelriVik.Omni.Domain.DataModel.Pos.Hospitality;
    using System.Data;

    internal class HospStandardTextFactory
    {
        public HospStandardText BuildEntity(IDataReader reader)
        {
            var hospStandardText = new HospStandardText(reader[Fieldnames.Id].ToString())
            {
                Description = reader[Fieldnames.Description].ToString(),
                Selected = false
            };

            return hospStandardText;
        }

        internal static class Fieldnames
        {
            public const string Id = "Id";
            public const string Description = "description";
        }
    }
}
