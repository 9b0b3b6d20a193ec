/*
 * Persistence contract HintService uses to load, store and reset per-staff hint counters.
 */
using MelriVik.Omni.Domain.DataModel.Pos.Hints;

namespace MelriVik.Omni.Domain.Services.Pos.Hints
{
    public interface IHintRepository
    {
        Hint GetHint(string staffId, Hint.HintTypes hintType);

        void SaveHint(Hint hint);

        void ResetHints(string staffId);
    }
}
