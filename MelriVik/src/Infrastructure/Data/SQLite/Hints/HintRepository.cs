/*
 * Each call opens its own Connection, hands it to a new HintProvider and disposes it on return, so
 * nothing is kept between calls.
 */
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Domain.DataModel.Pos.Hints;
using MelriVik.Omni.Domain.Services.Pos.Hints;

namespace Infrastructure.Data.SQLite.Hints
{
    /// <summary>HintService's store: the HINTS table through HintProvider.</summary>
    public class HintRepository : IHintRepository
    {
        public Hint GetHint(string staffId, Hint.HintTypes hintType)
        {
            using (var connection = new Connection())
            {
                return new HintProvider().GetById(connection, staffId, hintType);
            }
        }

        public void SaveHint(Hint hint)
        {
            using (var connection = new Connection())
            {
                new HintProvider().Save(connection, hint);
            }
        }

        /// <summary>
        /// Hints are read by staff ID and hint type, but the reset passes the staff ID alone to the
        /// provider's delete.
        /// </summary>
        public void ResetHints(string staffId)
        {
            using (var connection = new Connection())
            {
                new HintProvider().DeleteById(connection, staffId);
            }
        }
    }
}
