/*
 * Declares IDiningTableRepository, an interface that has no members.
 */
namespace MelriVik.Omni.Domain.Services.Pos.Hospitality
{
    public interface IDiningTableRepository
    {
    }
}
