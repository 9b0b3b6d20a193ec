/*
 * Tracks how many more times a staff member should be shown each hint type, reading and writing
 * Hint records through an injected repository. GetHint hands back a new unsaved record with one
 * showing left when none is stored, so callers can treat every hint as existing. SaveHint lowers
 * the counter by default before persisting it. ClearHints stores a zero count for three hint types
 * and passes false so those zeros are kept.
 */
using MelriVik.Omni.Domain.DataModel.Pos.Hints;

namespace MelriVik.Omni.Domain.Services.Pos.Hints
{
    public class HintService
    {
        private IHintRepository hintRepository;

        public HintService(IHintRepository hintRepository)
        {
            this.hintRepository = hintRepository;
        }

        public Hint GetHint(string staffId, Hint.HintTypes hintType)
        {
            var hint = hintRepository.GetHint(staffId, hintType);
            if (hint == null)
            {
                // A hint that was never saved counts as one showing left; this record is not
                // persisted until SaveHint is called.
                hint = new Hint()
                {
                    StaffId = staffId,
                    HintType = hintType,
                    ShowCountLeft = 1
                };
            }
            return hint;
        }

        public void SaveHint(Hint hint, bool lowerCountLeft = true)
        {
            if (lowerCountLeft)
            {
                // Example: a count of 1 is saved as 0. No lower bound is applied, so saving the
                // same hint again stores -1.
                hint.ShowCountLeft--;
            }
            hintRepository.SaveHint(hint);
        }

        public void ResetHints(string staffId)
        {
            hintRepository.ResetHints(staffId);
        }

        public void ClearHints(string staffId)
        {
            SaveHint(new Hint
            { 
                HintType = Hint.HintTypes.CustomerScreen,
                ShowCountLeft = 0,
                StaffId = staffId
            }, false);
            SaveHint(new Hint
            {
                HintType = Hint.HintTypes.PluMenu,
                ShowCountLeft = 0,
                StaffId = staffId
            }, false);
            SaveHint(new Hint
            {
                HintType = Hint.HintTypes.PrintBarcode,
                ShowCountLeft = 0,
                StaffId = staffId
            }, false);            
        }
    }
}
