/*
 * Fetches image data from the remote service. Each method packs its arguments into an anonymous
 * request object and posts it through the inherited PostData under a fixed route id. The result is
 * a single ImageView, or a list of them for an item variant. No method inspects or changes the
 * result before returning it.
 */
using System.Collections.Generic;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.Services.Pos.Images;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Base;

namespace MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Images
{
    public class ImagePosRepository : BaseRepository, IImagePosRepository
    {
        #region Get-Put requests
        public ImageView ImageGetByMediaId(string mediaId, ImageSize imageSize)
        {
            const string routeId = "ImageGetByMediaId";
            // The property names mediaId and imageSize are taken from the parameter names, so
            // renaming a parameter changes the request sent.
            var request = new
            {
                mediaId,
                imageSize
            };
            return PostData<ImageView>(request, routeId);
        }

        public ImageView ImagePrinterLogoGetByStoreId(string storeId, ImageSize imageSize)
        {
            var routeId = "ImagePrinterLogoGetByStoreId";
            var request = new
            {
                storeId,
                imageSize
            };
            return PostData<ImageView>(request, routeId);
        }

        public List<ImageView> ImagesGetByVariantId(string itemId, string variantId, ImageSize imageSize, int imageCount)
        {
            // The route name is ImageGetByItemVariant, not the method's name. imageCount is
            // forwarded unchanged, and this method applies no limit of its own to the list it gets
            // back.
            const string routeId = "ImageGetByItemVariant";
            var request = new
            {
                itemId,
                variantId,
                imageSize,
                imageCount
            };
            return PostData<List<ImageView>>(request, routeId);
        }
        #endregion
    }
}
