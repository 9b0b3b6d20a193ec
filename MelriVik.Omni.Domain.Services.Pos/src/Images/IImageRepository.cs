/*
 * Declares IImageRepository, an interface that has no members.
 */
namespace MelriVik.Omni.Domain.Services.Pos.Images
{
    public interface IImageRepository
    {
    }
}
