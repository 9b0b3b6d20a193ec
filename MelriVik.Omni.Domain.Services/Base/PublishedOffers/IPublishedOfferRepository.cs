/*
 * Declares an interface with no members, so implementing it requires nothing.
 */
namespace MelriVik.Omni.Domain.Services.Base.PublishedOffers
{
    public interface IPublishedOfferRepository
    {
    }
}
