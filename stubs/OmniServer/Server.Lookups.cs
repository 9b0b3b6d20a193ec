// Stand-in for the Omni web service: items, customers, loyalty, dining tables, recommendations and images, answered from the
// data file (and, for sales entries, from the posted transactions).
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace OmniServer
{
    public partial class Server
    {
        void AddLookupOperations()
        {
            operations["ItemsInStockGet"] = r => new JArray(Table("Inventory").Where(i => Same(i["StoreId"], (string)r["storeId"])
                && Same(i["ItemId"], (string)r["itemId"]) && (string.IsNullOrEmpty((string)r["variantId"]) || Same(i["VariantId"], (string)r["variantId"]))));
            operations["ItemPriceCheck"] = r =>
            {
                JArray lines;
                string storeId;
                if (r["transaction"] is JObject tx)
                {
                    storeId = StoreOf(tx);
                    lines = new JArray(Lines(tx).Select(l => new JObject { ["ItemId"] = l.SelectToken("Item.Id"), ["VariantId"] = (string)l.SelectToken("Item.SelectedVariant.Id") ?? "" }));
                }
                else
                {
                    var q = (JObject)r["itemPriceCheckRequest"] ?? throw new OmniFault("ParameterInvalid", "itemPriceCheckRequest is missing");
                    storeId = (string)q["StoreId"];
                    lines = (JArray)q["ItemPriceCheckLineRequests"];
                }
                return new JObject
                {
                    ["ItemPriceCheckLineResponses"] = new JArray(lines.Select(l =>
                    {
                        var price = PriceOf(storeId, (string)l["ItemId"], (string)l["VariantId"])
                                    ?? throw new OmniFault("ItemNotFound", "No price for item " + l["ItemId"]);
                        return new JObject { ["ItemId"] = l["ItemId"], ["VariantId"] = (string)l["VariantId"] ?? "", ["Price"] = price["UnitPriceInclVat"], ["CurrencyCode"] = price["CurrencyCode"] };
                    }))
                };
            };
            operations["ItemCrossSelling"] = r => new JArray(Table("CrossSelling").Where(c => Same(c["ItemId"], (string)r["itemId"])).Select(c => c["CrossSellItemId"]));

            operations["CustomerSearch"] = r =>
            {
                string type = (string)r["searchType"], text = (string)r["searchString"] ?? "";
                Func<JObject, bool> match =
                    type == "ID" ? c => Same(c["Id"], text) :
                    type == "EMAIL" ? c => Same(c["Email"], text) :
                    type == "PHONE" ? c => Contains(c.SelectToken("Address.PhoneNumber"), text) :
                    (Func<JObject, bool>)(c => Contains(c["Name"], text));
                return new JArray(Table("Customers").Where(match).Take((int?)r["maxNumberOfRowsReturned"] ?? 500));
            };
            operations["MemberContactSearch"] = r => new JArray(Table("MemberContacts").Where(c => HasCard(c, (string)r["search"] ?? ""))
                .Take((int?)r["numberOfRowsReturned"] ?? 500));
            operations["ContactGetByCardId"] = r => Table("MemberContacts").FirstOrDefault(c => HasCard(c, (string)r["cardId"]) || Same(c["Id"], (string)r["cardId"]))
                                                    ?? throw new OmniFault("CardInvalid", "Card " + r["cardId"] + " not found");
            operations["POSPublishedOffersGetByCardId"] = r => new JArray(Table("PublishedOffers").Where(o =>
                (Same(o["CardId"], "") || Same(o["CardId"], (string)r["cardId"])) && (string.IsNullOrEmpty((string)r["itemId"]) || Same(o["ItemId"], (string)r["itemId"]))));
            operations["SalesEntriesGetByCardId"] = r => new JArray(posted.Where(t => t["LoyaltyContact"] is JObject c && HasCard(c, (string)r["cardId"]))
                .Reverse().Take((int?)r["maxNumberOfEntries"] ?? 100).Select(SalesEntry));
            operations["SalesEntryGet"] = r => SalesEntry(posted.FirstOrDefault(t => Same(t["ReceiptNumber"], (string)r["entryId"]) || Same(t["Id"], (string)r["entryId"]))
                                                          ?? throw new OmniFault("TransactionNotFound", "No sales entry " + r["entryId"]));

            operations["DiningTablesGetById"] = r => new JArray(Table("DiningTables").Where(t => Same(t["SaleType"], (string)r.SelectToken("request.SaleType"))));
            operations["DiningTableChangeAction"] = r =>
            {
                var q = (JObject)r["request"];
                var table = Table("DiningTables").FirstOrDefault(t => Same(t["SaleType"], (string)q["SaleType"]) && (int?)t["Id"] == (int?)q["DiningTableId"]);
                if (table == null)
                    return new JObject { ["Success"] = false };
                var action = Table("DiningTableActions").FirstOrDefault(a => Same(a["ActionCode"], (string)q["ActionCode"]));
                table["MainStatus"] = action?["MainStatus"] ?? q["MainStatus"];
                table["CoverNumber"] = q["CoverNumber"];
                table["ReceiptNumber"] = q["ReceiptNumber"];
                var answer = (JObject)table.DeepClone();
                answer["Success"] = true;
                return answer;
            };

            operations["RecommendedItemsGet"] = r =>
            {
                var ids = ((string)r["itemIDs"] ?? "").Split(',');
                return new JArray(Table("Recommendations").Where(x => ids.Contains((string)x["ItemId"])).Select(x => (string)x["RecommendedItemId"])
                    .Where(id => !ids.Contains(id)).Distinct().Select(id => new JObject { ["Id"] = id }));
            };
            operations["RecommendedActive"] = r => Table("Recommendations").Count > 0;

            operations["ImageGetByMediaId"] = r => Image((string)r["mediaId"]);
            operations["ImageMPOSGetById"] = r => Image((string)r["id"]);
            operations["ImagePrinterLogoGetByStoreId"] = r => Table("Images").Where(i => Same(i["StoreId"], (string)r["storeId"])).Select(ImageView).FirstOrDefault();
            operations["ImageGetByItemVariant"] = r => new JArray(Table("Images").Where(i => Same(i["ItemId"], (string)r["itemId"])
                && (Same(i["VariantId"], "") || Same(i["VariantId"], (string)r["variantId"]))).Take((int?)r["imageCount"] ?? 1).Select(ImageView));
        }

        static bool Contains(JToken field, string text) => ((string)field ?? "").IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;

        static bool HasCard(JObject contact, string cardId) => ((JArray)contact["Cards"] ?? new JArray()).Any(c => Same(c["Id"], cardId));

        static JObject SalesEntry(JObject tx) => new JObject
        {
            ["Id"] = tx["ReceiptNumber"], ["TotalAmount"] = Total(tx)
        };

        JObject Image(string id) => Table("Images").Where(i => Same(i["Id"], id)).Select(ImageView).FirstOrDefault()
                                    ?? throw new OmniFault("ImageNotFound", "No image " + id);

        static JObject ImageView(JObject image) => new JObject { ["Id"] = image["Id"], ["Image"] = image["Image"] };
    }
}
