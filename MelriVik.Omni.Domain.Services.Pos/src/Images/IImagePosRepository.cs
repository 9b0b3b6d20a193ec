/*
 * Declares image lookups at a requested size: by media id, a store's printer logo, and an item
 * variant's images with an image count.
 */
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using System.Collections.Generic;

namespace MelriVik.Omni.Domain.Services.Pos.Images
{
    public interface IImagePosRepository
    {
  
        ImageView ImageGetByMediaId(string mediaId, ImageSize imageSize);

        ImageView ImagePrinterLogoGetByStoreId(string storeId, ImageSize imageSize);

        List<ImageView> ImagesGetByVariantId(string itemId, string variantId, ImageSize imageSize, int imageCount);
    }
}
