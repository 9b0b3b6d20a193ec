/*
 * Caches image lists, keyed by item id, variant id and image size together. Adding an entry
 * replaces any entry with the same key, so each key holds at most one entry. A lookup returns the
 * matching entry's images, or null when none matches. Every method locks the list, so adds,
 * lookups and clears never interleave.
 */
using System.Collections.Generic;
using MelriVik.Omni.Domain.DataModel.Base.Retail;

namespace MelriVik.Omni.Domain.DataModel.Base.Utils
{
    /// <summary>
    /// Keeps the images fetched for an item (and variant) in a given size.
    /// </summary>
    public class ImageCache
    {
        public class ImageCacheItem
        {
            public string ItemId { get; set; }
            public string VariantId { get; set; }
            public ImageSize ImageSize { get; set; }
            public List<ImageView> Images { get; set; }
        }

        private readonly List<ImageCacheItem> items = new List<ImageCacheItem>();

        public void AddImageToCache(ImageCacheItem item)
        {
            lock (items)
            {
                // Removing first and then adding keeps one entry per key, with the newest images
                // winning.
                items.RemoveAll(x => Matches(x, item.ItemId, item.VariantId, item.ImageSize));
                items.Add(item);
            }
        }

        public List<ImageView> GetItemFromCache(string itemId, string variantId, ImageSize imageSize)
        {
            lock (items)
            {
                // Returns the cached list itself rather than a copy, so a caller's changes to it
                // show up in the cache.
                return items.Find(x => Matches(x, itemId, variantId, imageSize))?.Images;
            }
        }

        public void Clear()
        {
            lock (items)
            {
                items.Clear();
            }
        }

        private static bool Matches(ImageCacheItem item, string itemId, string variantId, ImageSize imageSize)
        {
            // A variant of null matches a variant of "". Sizes match by width and height, so two
            // different ImageSize objects of 100 by 100 count as the same key. A null size matches
            // only a null size, because both sides then compare as null.
            return item.ItemId == itemId && (item.VariantId ?? string.Empty) == (variantId ?? string.Empty)
                && item.ImageSize?.Width == imageSize?.Width && item.ImageSize?.Height == imageSize?.Height;
        }
    }
}
