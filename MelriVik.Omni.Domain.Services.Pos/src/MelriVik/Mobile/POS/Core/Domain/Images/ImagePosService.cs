/*
 * Fetches product and store images through a repository and keeps retail-item image lists in a
 * static cache keyed by item, variant and size, shared by every instance. The async methods run
 * the synchronous lookups on the thread pool. Item lookups made through the async path pass one at
 * a time through a static one-slot semaphore. Cached results are returned with Crossfade off and
 * fresh repository results with it on. ClearImageCache empties the shared cache.
 */
using MelriVik.Omni.Domain.DataModel.Base;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Base.Utils;
using MelriVik.Omni.Domain.Services.Pos.Images;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MelriVik.Mobile.POS.Core.Domain.Images
{
    public class ImagePosService
    {
        IImagePosRepository iImageRepository;
        static System.Threading.SemaphoreSlim imageSemaphore;
        static ImageCache imageCache;

        public ImagePosService(IImagePosRepository iImageRepository)
        {
            this.iImageRepository = iImageRepository;
        }

        public ImageView ImageGetByMediaId(string mediaId, ImageSize imageSize)
        {
            return iImageRepository.ImageGetByMediaId(mediaId, imageSize);
        }

        public ImageView ImagePrinterLogoGetByStoreId(string storeId, ImageSize imageSize)
        {
            return iImageRepository.ImagePrinterLogoGetByStoreId(storeId, imageSize);
        }

        /// <summary>
        /// Only a non-empty cached list counts as a hit, so a cached empty list leads to a new
        /// repository fetch. On a miss with cachedImagesOnly set, the result is null rather than an
        /// empty list.
        /// </summary>
        public List<ImageView> ImageGetByRetailItemId(string itemId, string variantId, ImageSize imageSize, int imageCount, bool cachedImagesOnly = false)
        {
            List<ImageView> itemImages = GetItemFromCache(itemId, variantId, imageSize);
            if (itemImages?.Count > 0)
            {
                itemImages.ForEach(x => x.Crossfade = false);
                return itemImages;
            }
            else if (!cachedImagesOnly)
            {
                var images = iImageRepository.ImagesGetByVariantId(itemId, variantId, imageSize, imageCount);
                // The result is cached before Crossfade is set, so a later hit resets the flag to
                // false.
                AddImageToCache(itemId, variantId, imageSize, images);
                images.ForEach(x => x.Crossfade = true);
                return images;
            }
            return null;
        }

        public async Task<ImageView> ImageGetByMediaIdAsync(string mediaId, ImageSize imageSize)
        {
            return await Task.Run(() => ImageGetByMediaId(mediaId, imageSize));
        }

        public async Task<ImageView> ImagePrinterLogoGetByStoreIdAsync(string storeId, ImageSize imageSize)
        {
            return await Task.Run(() => ImagePrinterLogoGetByStoreId(storeId, imageSize));
        }

        public async Task<List<ImageView>> ImageGetByRetailItemIdAsync(string itemId, string variantId, ImageSize imageSize, int imageCount, bool cachedImagesOnly = false)
        {
            // The semaphore is created on the first call and, being static, limits concurrent item
            // lookups across all instances, not per instance.
            if (imageSemaphore == null)
            {
                imageSemaphore = new System.Threading.SemaphoreSlim(1, 1);
            }
            await imageSemaphore.WaitAsync();
            try
            {
                return await Task.Run(() => ImageGetByRetailItemId(itemId, variantId, imageSize, imageCount, cachedImagesOnly));
            }
            finally
            {
                // Releasing in finally keeps the single slot free for the next caller even if the
                // lookup throws.
                imageSemaphore.Release();
            }
        }

        #region cache

        /// <summary>
        /// The cache is created lazily here and in GetItemFromCache, so either one may run first.
        /// </summary>
        static void AddImageToCache(string itemId, string variantId, ImageSize imageSize, List<ImageView> itemImages)
        {
            if (imageCache == null)
            {
                imageCache = new ImageCache();
            }
            imageCache.AddImageToCache(new ImageCache.ImageCacheItem { ImageSize = imageSize, VariantId = variantId, ItemId = itemId, Images = itemImages });
        }

        static List<ImageView> GetItemFromCache(string itemId, string variantId, ImageSize imageSize)
        {
            if (imageCache == null)
            {
                imageCache = new ImageCache();
            }
            return imageCache.GetItemFromCache(itemId, variantId, imageSize);
        }

        /// <summary>
        /// If no lookup has created the cache yet, this does nothing.
        /// </summary>
        public static void ClearImageCache()
        {
            if (imageCache != null)
                imageCache.Clear();
        } 

        #endregion
    }
}
