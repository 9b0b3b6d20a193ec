/*
 * Fetches one image by image id, by media id or as a store's printer logo. Each method packs its
 * lookup key and the requested size into an anonymous object, then passes it with an operation
 * name to the inherited PostData, whose ImageView result it returns unchanged.
 */
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.Services.Pos.Images;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Base;

namespace MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Images
{
    public class ImageRepository : BaseRepository, IImageRepository

    {
        public ImageView ImageGetById(string id, ImageSize imageSize)
        {
            // The operation name sent here is ImageMPOSGetById, which differs from this method's
            // own name.
            string operation = "ImageMPOSGetById";
            var param = new
            {
                id = id,
                imageSize = imageSize
            };
            return PostData<ImageView>(param, operation);
        }

        public ImageView ImageGetByMediaId(string mediaId, ImageSize imageSize)
        {
            string operation = "ImageGetByMediaId";
            var param = new
            {
                mediaId = mediaId,
                imageSize = imageSize
            };
            return PostData<ImageView>(param, operation);
        }

        public ImageView ImagePrinterLogoGetByStoreId(string storeId, ImageSize imageSize)
        {
            string operation = "ImagePrinterLogoGetByStoreId";
            // The lookup key here is a store id rather than an image or media id.
            var param = new
            {
                storeId = storeId,
                imageSize = imageSize
            };
            return PostData<ImageView>(param, operation);
        }

    }
}
