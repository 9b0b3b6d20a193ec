using MelriVik.Omni.Domain.DataModel.Base.Retail;

namespace MelriVik.Omni.Domain.Services.Pos.Images
{
    public interface IImageRepository
    {
        ImageView ImageGetById(string id, ImageSize imageSize);
        ImageView ImageGetByMediaId(string mediaId, ImageSize imageSize);
        ImageView ImagePrinterLogoGetByStoreId(string storeId, ImageSize imageSize);
    }
}
