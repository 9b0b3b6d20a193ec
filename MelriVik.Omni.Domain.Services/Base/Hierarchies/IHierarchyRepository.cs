/*
 * Declares an interface with no members, so implementing it requires nothing.
 */
namespace MelriVik.Omni.Domain.Services.Base.Hierarchies
{
    public interface IHierarchyRepository
    {
    }
}
