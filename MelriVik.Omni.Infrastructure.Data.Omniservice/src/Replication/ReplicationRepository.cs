/*
 * Pulls store master data from the remote service in batches and sends transactions back to it.
 * Each batched method passes appId, appType, storeId, batchSize, fullReplication, lastKey and
 * maxKey unchanged in an anonymous object to the inherited PostData under a fixed endpoint name,
 * and returns the typed response as-is; three of them also send terminalId. The class declares no
 * fields, so lastKey and maxKey are not remembered between calls and the caller supplies them on
 * every request. Each endpoint string equals its method name except for item units of measure,
 * which use ReplInvItemUOM.
 */
using MelriVik.Omni.Domain.DataModel.Base.Replication;
using MelriVik.Omni.Domain.DataModel.Pos.Replication;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Base;

namespace MelriVik.Omni.Infrastructure.Data.Omniservice.Pos.Replication
{
    public class ReplicationRepository : BaseRepository
    {
        /// <summary>
        /// batchSize and both keys are not checked here, so a zero or negative batch size goes
        /// straight to the service.
        /// </summary>
        public ReplItemResponse ReplicateItems(string appId, string appType, string storeId, int batchSize, bool fullReplication, 
            string lastKey, string maxKey)
        {
            var API = "ReplicateItems";
            var input = new
            {
                appId = appId,
                appType = appType,
                storeId = storeId,
                batchSize = batchSize,
                fullReplication = fullReplication,
                lastKey = lastKey,
                maxKey = maxKey
            };

            return PostData<ReplItemResponse>(input, API);             
        }

        public ReplItemUnitOfMeasureResponse ReplicateItemUnitOfMeasures(string appId, string appType, string storeId, string terminalId, int batchSize, bool fullReplication,
            string lastKey, string maxKey)
        {
            // This endpoint name differs from the method name, so searching for the method name
            // will not find the endpoint. terminalId is sent as well as storeId, unlike the item
            // call above.
            var API = "ReplInvItemUOM";
            var input = new
            {
                appId = appId,
                appType = appType,
                storeId = storeId,
                terminalId = terminalId,
                batchSize = batchSize,
                fullReplication = fullReplication,
                lastKey = lastKey,
                maxKey = maxKey
            };

            return PostData<ReplItemUnitOfMeasureResponse>(input, API);    
        }

        public ReplBarcodeResponse ReplicateBarcodes(string appId, string appType, string storeId, int batchSize, bool fullReplication, 
            string lastKey, string maxKey)
        {
            var API = "ReplicateBarcodes";
            // The property names in this object are what PostData receives, so renaming one
            // changes the request even though the values stay the same.
            var input = new { appId = appId, appType = appType, storeId = storeId, batchSize = batchSize, fullReplication = fullReplication, lastKey = lastKey, maxKey=maxKey };
            return PostData<ReplBarcodeResponse>(input, API);
        }

        public ReplBarcodeMaskResponse ReplInvBarcodeMasks(string appId, string appType, string storeId, string terminalId, int batchSize, bool fullReplication,
            string lastKey, string maxKey)
        {
            // This is one of the three calls that also send terminalId. Masks and their segments
            // are fetched by separate requests, each with its own lastKey and maxKey.
            var API = "ReplInvBarcodeMasks";
            var input = new { appId = appId, appType = appType, storeId = storeId, terminalId = terminalId, batchSize = batchSize, fullReplication = fullReplication, lastKey = lastKey, maxKey= maxKey };
            return PostData<ReplBarcodeMaskResponse>(input, API);
        }

        public ReplBarcodeMaskSegmentResponse ReplInvBarcodeMaskSegments(string appId, string appType, string storeId, string terminalId, int batchSize, bool fullReplication,
            string lastKey, string maxKey)
        {
            // Takes the same terminal-scoped arguments as the masks. The caller must keep the two
            // key ranges apart, because this class stores neither.
            var API = "ReplInvBarcodeMaskSegments";
            var input = new { appId = appId, appType = appType, storeId = storeId, terminalId = terminalId, batchSize = batchSize, fullReplication = fullReplication, lastKey = lastKey, maxKey = maxKey };
            return PostData<ReplBarcodeMaskSegmentResponse>(input, API);
        }

        public ReplExtendedVariantValuesResponse ReplicateExtendedVariantValues(string appId, string appType, string storeId, int batchSize, bool fullReplication, 
            string lastKey, string maxKey)
        {
            // Apart from the endpoint string, only the response type tells this store-level call
            // apart from its neighbours.
            var API = "ReplicateExtendedVariantValues";
            var input = new { appId = appId, appType = appType, storeId = storeId, batchSize = batchSize, fullReplication = fullReplication, lastKey = lastKey, maxKey = maxKey };
            return PostData<ReplExtendedVariantValuesResponse>(input, API);
        }

        public ReplItemCategoryResponse ReplicateItemCategories(string appId, string appType, string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            // Item categories and product groups (next) are separate requests with identical
            // arguments. They differ only in endpoint and response type.
            var API = "ReplicateItemCategories";
            var input = new { appId = appId, appType = appType, storeId = storeId, batchSize = batchSize, fullReplication = fullReplication, lastKey = lastKey, maxKey = maxKey };
            return PostData<ReplItemCategoryResponse>(input, API);
        }

        public ReplProductGroupResponse ReplicateProductGroups(string appId, string appType, string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            // The keys here belong to product groups and should not be reused from the category
            // call.
            var API = "ReplicateProductGroups";
            var input = new { appId = appId, appType = appType, storeId = storeId, batchSize = batchSize, fullReplication = fullReplication, lastKey = lastKey, maxKey = maxKey };
            return PostData<ReplProductGroupResponse>(input, API);
        }

        public ReplStaffResponse ReplicateStaff(string appId, string appType, string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            // Staff rows come back on their own. Permissions and store links are fetched by the
            // separate staff calls further down.
            var API = "ReplicateStaff";
            var input = new { appId = appId, appType = appType, storeId = storeId, batchSize = batchSize, fullReplication = fullReplication, lastKey = lastKey, maxKey = maxKey };
            return PostData<ReplStaffResponse>(input, API);
        }

        public ReplStaffPermissionResponse ReplicateStaffPermission(string appId, string appType, string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            // The endpoint string is used verbatim, so its singular spelling matters.
            var API = "ReplicateStaffPermission";
            var input = new { appId = appId, appType = appType, storeId = storeId, batchSize = batchSize, fullReplication = fullReplication, lastKey = lastKey, maxKey = maxKey };
            return PostData<ReplStaffPermissionResponse>(input, API);
        }

        public ReplSystemSettingsResponse ReplicateSystemSettings()
        {
            // Takes no arguments and posts an empty anonymous object, so nothing from the caller
            // narrows what the service returns.
            var API = "ReplicateSystemSettings";
            var input = new {};
            return PostData<ReplSystemSettingsResponse>(input, API);
        }

        public ReplUnitOfMeasureResponse ReplicateUnitOfMeasure(string appId, string appType, string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            // Unit-of-measure definitions are fetched here. Per-item unit assignments go through
            // ReplInvItemUOM above.
            var API = "ReplicateUnitOfMeasure";
            var input = new { appId = appId, appType = appType, storeId = storeId, batchSize = batchSize, fullReplication = fullReplication, lastKey = lastKey, maxKey = maxKey };
            return PostData<ReplUnitOfMeasureResponse>(input, API);
        }

        public ReplItemVariantRegistrationResponse ReplicateItemVariantRegistration(string appId, string appType, string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            // Uses the store-level argument set. fullReplication is forwarded as given and not
            // interpreted here.
            var API = "ReplicateItemVariantRegistration";
            var input = new { appId = appId, appType = appType, storeId = storeId, batchSize = batchSize, fullReplication = fullReplication, lastKey = lastKey, maxKey = maxKey };
            return PostData<ReplItemVariantRegistrationResponse>(input, API);
        }

        public ReplPriceResponse ReplicatePrice(string appId, string appType, string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            // Prices are requested with the same seven arguments as items. The caller decides how
            // prices are matched to items.
            var API = "ReplicatePrice";
            var input = new { appId = appId, appType = appType, storeId = storeId, batchSize = batchSize, fullReplication = fullReplication, lastKey = lastKey, maxKey = maxKey };
            return PostData<ReplPriceResponse>(input, API);
        }

        public ReplCurrencyResponse ReplicateCurrency(string appId, string appType, string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            // Currencies and their exchange rates (next) are separate requests with independent
            // key ranges.
            var API = "ReplicateCurrency";
            var input = new { appId = appId, appType = appType, storeId = storeId, batchSize = batchSize, fullReplication = fullReplication, lastKey = lastKey, maxKey = maxKey };
            return PostData<ReplCurrencyResponse>(input, API);
        }

        public ReplCurrencyExchRateResponse ReplicateCurrencyExchRate(string appId, string appType, string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            // Each exchange-rate batch is fetched on its own, so the caller must combine it with
            // the currency data.
            var API = "ReplicateCurrencyExchRate";
            var input = new { appId = appId, appType = appType, storeId = storeId, batchSize = batchSize, fullReplication = fullReplication, lastKey = lastKey, maxKey = maxKey };
            return PostData<ReplCurrencyExchRateResponse>(input, API);
        }

        public ReplCustomerResponse ReplicateCustomer(string appId, string appType, string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            // Uses the store-level argument set. The result is returned without any null or error
            // check.
            var API = "ReplicateCustomer";
            var input = new { appId = appId, appType = appType, storeId = storeId, batchSize = batchSize, fullReplication = fullReplication, lastKey = lastKey, maxKey = maxKey };
            return PostData<ReplCustomerResponse>(input, API);
        }

        public ReplDiscountResponse ReplicateDiscounts(string appId, string appType, string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            // Note that this method name ends in "Discounts", in the plural.
            var API = "ReplicateDiscounts";
            var input = new { appId = appId, appType = appType, storeId = storeId, batchSize = batchSize, fullReplication = fullReplication, lastKey = lastKey, maxKey = maxKey };
            return PostData<ReplDiscountResponse>(input, API);
        }
        public ReplStoreResponse ReplicateStores(string appId, string appType, string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            // storeId is sent here as with every other batched call, even though the call returns
            // stores.
            var API = "ReplicateStores";
            var input = new { appId = appId, appType = appType, storeId = storeId, batchSize = batchSize, fullReplication = fullReplication, lastKey = lastKey, maxKey = maxKey };
            return PostData<ReplStoreResponse>(input, API);
        }

        public ReplTaxSetupResponse ReplicateTaxSetup(string appId, string appType, string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            // Tax setup uses the same seven arguments, passed through unchanged.
            var API = "ReplicateTaxSetup";
            var input = new { appId = appId, appType = appType, storeId = storeId, batchSize = batchSize, fullReplication = fullReplication, lastKey = lastKey, maxKey = maxKey };
            return PostData<ReplTaxSetupResponse>(input, API);
        }

        public ReplTerminalResponse ReplicateTerminals(string appId, string appType, string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            // Terminals are fetched by store only. Unlike the mask calls, no terminalId is sent.
            var API = "ReplicateTerminals";
            var input = new { appId = appId, appType = appType, storeId = storeId, batchSize = batchSize, fullReplication = fullReplication, lastKey = lastKey, maxKey = maxKey };
            return PostData<ReplTerminalResponse>(input, API);
        }

        public ReplTenderTypeResponse ReplicateTenderType(string appId, string appType, string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            // Tender types here, then per-store tender types and their currencies in the next two
            // calls, each with its own keys.
            var API = "ReplicateTenderType";
            var input = new { appId = appId, appType = appType, storeId = storeId, batchSize = batchSize, fullReplication = fullReplication, lastKey = lastKey, maxKey = maxKey };
            return PostData<ReplTenderTypeResponse>(input, API);
        }

        public ReplStoreTenderTypeResponse ReplicateStoreTenderTypes(string appId, string appType, string storeId, int batchSize, 
            bool fullReplication, string lastKey, string maxKey)
        {
            // A line break inside the parameter list is the only layout difference from the
            // neighbouring methods. The arguments sent are the standard seven.
            var API = "ReplicateStoreTenderTypes";
            var input = new { appId = appId, appType = appType, storeId = storeId, batchSize = batchSize, fullReplication = fullReplication, lastKey = lastKey, maxKey = maxKey };
            return PostData<ReplStoreTenderTypeResponse>(input, API);
        }

        public ReplStoreTenderTypeCurrencyResponse ReplicateStoreTenderTypeCurrency(string appId, string appType, string storeId, int batchSize,
            bool fullReplication, string lastKey, string maxKey)
        {
            // Sends the standard store-level arguments under its own endpoint and response type.
            var API = "ReplicateStoreTenderTypeCurrency";
            var input = new { appId = appId, appType = appType, storeId = storeId, batchSize = batchSize, fullReplication = fullReplication, lastKey = lastKey, maxKey = maxKey };
            return PostData<ReplStoreTenderTypeCurrencyResponse>(input, API);
        }

        public ReplPluResponse ReplicatePlu(string appId, string appType, string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            // Uses the same argument set and passes the typed response straight back.
            var API = "ReplicatePlu";
            var input = new { appId = appId, appType = appType, storeId = storeId, batchSize = batchSize, fullReplication = fullReplication, lastKey = lastKey, maxKey = maxKey };
            return PostData<ReplPluResponse>(input, API);
        }

        public bool ReplicateTransaction(ReplicateTransaction list)
        {
            // Sends a whole ReplicateTransaction object wrapped under a property named list, and
            // reports only the bool the service returns. No batch size or keys are involved.
            var API = "ReplicateTransaction";
            var input = new
            {
                list=list
            };

            return PostData<bool>(input, API);
        }

        public ReplStaffStoreLinkResponse ReplicateStaffStoreLink(string appId, string appType, string storeId, int batchSize, bool fullReplication, 
            string lastKey, string maxKey)
        {
            // The caller matches these staff-to-store links with the results of the staff call.
            var API = "ReplicateStaffStoreLink";
            var input = new { appId = appId, appType = appType, storeId = storeId, batchSize = batchSize, fullReplication = fullReplication, lastKey = lastKey, maxKey = maxKey };
            return PostData<ReplStaffStoreLinkResponse>(input, API);
        }

        public ReplHierarchyResponse ReplicateHierarchy(string appId, string appType, string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            // Hierarchies, their nodes and their leaves come from three separate requests. The
            // caller keeps lastKey and maxKey separately for each.
            var API = "ReplicateHierarchy";
            var input = new { appId = appId, appType = appType, storeId = storeId, batchSize = batchSize, fullReplication = fullReplication, lastKey = lastKey, maxKey = maxKey };
            return PostData<ReplHierarchyResponse>(input, API);
        }

        public ReplHierarchyNodeResponse ReplicateHierarchyNode(string appId, string appType, string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            // Nodes are fetched independently of the hierarchy call above, with the same argument
            // set.
            var API = "ReplicateHierarchyNode";
            var input = new { appId = appId, appType = appType, storeId = storeId, batchSize = batchSize, fullReplication = fullReplication, lastKey = lastKey, maxKey = maxKey };
            return PostData<ReplHierarchyNodeResponse>(input, API);
        }

        public ReplHierarchyLeafResponse ReplicateHierarchyLeaf(string appId, string appType, string storeId, int batchSize, bool fullReplication, string lastKey, string maxKey)
        {
            // Leaves complete the hierarchy data. Like the other calls, this one returns the typed
            // response unchanged.
            var API = "ReplicateHierarchyLeaf";
            var input = new { appId = appId, appType = appType, storeId = storeId, batchSize = batchSize, fullReplication = fullReplication, lastKey = lastKey, maxKey = maxKey };
            return PostData<ReplHierarchyLeafResponse>(input, API);
        }
    }
}
