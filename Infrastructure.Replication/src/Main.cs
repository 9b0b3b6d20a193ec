/*
 * Replicates a fixed sequence of tables for one store, one after another on the calling thread,
 * passing the same app id, store id, full-replication flag and batch size to each. Before most
 * tables an optional callback receives the matching ReplicationTable value, which lets a caller
 * show progress. Each table gets a new replication object that runs to completion before the next
 * one starts. Nothing here catches exceptions, so a failure in one table ends the whole run:
 * tables already processed keep their results and later ones are not attempted.
 */
using System;

namespace Infrastructure.Replication
{
    public class Main 
    {
        /// <summary>
        /// Passed as appType to every table's Replicate call except SystemSettings, whose call
        /// takes no arguments.
        /// </summary>
        private const string appType = "MPOS";

        /// <summary>
        /// Values reported through the status callback. Callbacks arrive in the order of
        /// ReplicateAll, not the order of this enum.
        /// </summary>
        public enum ReplicationTable {
            Currency,
            Customer,
            Discount,
            ItemCategory,
            ProductGroup,
            Staff,
            Store,
            StoreTenderType,
            TaxSetup,
            /// <summary>
            /// Pinned at 10, so with TaxSetup at 8 the value 9 has no member. Each later member
            /// counts up from here: Plu is 11, ItemUom is 31 and StaffPermission is 35. Inserting
            /// or moving a member shifts every number after it.
            /// </summary>
            UnitOfMeasure = 10,
            Plu,
            ExtendedVariantValue,
            ItemVariantRegistration,
            Barcode,
            Item,
            Price,
            SystemSettings,
            Terminal,
            HospAction,
            HospDiningTblMainStatus,
            HospStatusActionSet,
            HospStatusActionSetline,
            HospStatusColorSet,
            HospStatusColorSetline,
            HospType, 
            RestaurantMenuType,
            StaffStoreLink,
            CurrencyExchRate,
            StoreTenderTypeCurrency,
            HospStandardText,
            ItemUom,
            Hierarchy,
            HierarchyNode,
            HierarchyLeaf,
            StaffPermission
        }

        /// <summary>
        /// Main holds no instance state besides the appType constant.
        /// </summary>
        public Main(string securityToken)
        {
        }

        /// <summary>
        /// batchSize is always passed explicitly, so the default of 100 on the table classes does
        /// not apply here. The callback marks the start of each table, not its completion.
        /// </summary>
        public void ReplicateAll(string appId, string storeId, string terminalId, bool fullReplication, int batchSize, Action<ReplicationTable> statusCallback = null)
        {
            //StoreTable
            DoCallback(statusCallback, ReplicationTable.Store);
            var storeReplication = new StoreReplication();
            // An exception from any Replicate call passes straight out of ReplicateAll and skips
            // every table after it.
            storeReplication.Replicate(appId, appType, storeId, fullReplication, batchSize);

            //Currency
            DoCallback(statusCallback, ReplicationTable.Currency);
            var currencyReplication = new CurrencyReplication();
            currencyReplication.Replicate(appId, appType, storeId, fullReplication, batchSize);

            //CurrencyExchRate
            DoCallback(statusCallback, ReplicationTable.CurrencyExchRate);
            var currencyExchRateReplication = new CurrencyExchRateReplication();
            currencyExchRateReplication.Replicate(appId, appType, storeId, fullReplication, batchSize);

            //StoreTenderTypeCurrency
            DoCallback(statusCallback, ReplicationTable.StoreTenderTypeCurrency);
            var storeTenderTypeCurrencyReplication = new StoreTenderTypeCurrencyReplication();
            storeTenderTypeCurrencyReplication.Replicate(appId, appType, storeId, fullReplication, batchSize);

            //Discount
            DoCallback(statusCallback, ReplicationTable.Discount);
            var discountReplication = new DiscountReplication();
            discountReplication.Replicate(appId, appType, storeId, fullReplication, batchSize);

            //ItemCategory
            DoCallback(statusCallback, ReplicationTable.ItemCategory);
            var itemCategoryReplication = new ItemCategoryReplication();
            itemCategoryReplication.Replicate(appId, appType, storeId, fullReplication, batchSize);

            //ProductGroup
            DoCallback(statusCallback, ReplicationTable.ProductGroup);
            var productGroupReplication = new ProductGroupReplication();
            productGroupReplication.Replicate(appId, appType, storeId, fullReplication, batchSize);

            //Staff
            DoCallback(statusCallback, ReplicationTable.Staff);
            var staffReplication = new StaffReplication();
            staffReplication.Replicate(appId, appType, storeId, fullReplication, batchSize);

            //Store Tenders
            DoCallback(statusCallback, ReplicationTable.StoreTenderType);
            var storeTenderTypeReplication = new StoreTenderTypeReplication();
            storeTenderTypeReplication.Replicate(appId, appType, storeId, fullReplication, batchSize);

            //Taxes
            DoCallback(statusCallback, ReplicationTable.TaxSetup);
            var taxSetupReplication = new TaxSetupReplication();
            taxSetupReplication.Replicate(appId, appType, storeId, fullReplication, batchSize);

            //Unit of measures
            DoCallback(statusCallback, ReplicationTable.UnitOfMeasure);
            var unitofMeasureReplication = new UnitOfMeasureReplication();
            unitofMeasureReplication.Replicate(appId, appType, storeId, fullReplication, batchSize);

            //Plu
            DoCallback(statusCallback, ReplicationTable.Plu);
            var pluReplication = new PluReplication();
            pluReplication.Replicate(appId, appType, storeId, fullReplication, batchSize);

            //ExtendedVariantValue
            DoCallback(statusCallback, ReplicationTable.ExtendedVariantValue);
            var extendedVariantValueReplication = new ExtendedVariantValueReplication();
            extendedVariantValueReplication.Replicate(appId, appType, storeId, fullReplication, batchSize);

            //ItemVariantRegistration
            DoCallback(statusCallback, ReplicationTable.ItemVariantRegistration);
            var itemVariantRegistrationReplication = new ItemVariantRegistrationReplication();
            itemVariantRegistrationReplication.Replicate(appId, appType, storeId, fullReplication, batchSize);

            //Barcode
            DoCallback(statusCallback, ReplicationTable.Barcode);
            var barcodeReplication = new BarcodeReplication();
            barcodeReplication.Replicate(appId, appType, storeId, fullReplication, batchSize);

            // Barcode masks and mask segments have no callback of their own, so a listener still
            // sees Barcode while they run. Both also receive terminalId.
            var barcodeMaskReplication = new BarcodeMaskReplication();
            barcodeMaskReplication.Replicate(appId, appType, storeId, terminalId, fullReplication, batchSize);

            var barcodeMaskSegmentReplication = new BarcodeMaskSegmentReplication();
            barcodeMaskSegmentReplication.Replicate(appId, appType, storeId, terminalId, fullReplication, batchSize);

            //Item
            DoCallback(statusCallback, ReplicationTable.Item);
            var itemReplication = new ItemReplication();
            itemReplication.Replicate(appId, appType, storeId, fullReplication, batchSize);

            //ItemUOM
            DoCallback(statusCallback, ReplicationTable.ItemUom);
            var itemUOMReplication = new ItemUOMReplication();
            // ItemUOM is the other table given terminalId, which it forwards to its service
            // request.
            itemUOMReplication.Replicate(appId, appType, storeId, terminalId, fullReplication, batchSize);

            //Price
            DoCallback(statusCallback, ReplicationTable.Price);
            var priceReplication = new PriceReplication();
            priceReplication.Replicate(appId, appType, storeId, fullReplication, batchSize);

            //SystemSettings
            DoCallback(statusCallback, ReplicationTable.SystemSettings);
            var systemSettingsReplication = new SystemSettingsReplication();
            // Called without arguments, so the ids, flag and batch size given to ReplicateAll do
            // not reach this step.
            systemSettingsReplication.Replicate();

            //Terminal
            DoCallback(statusCallback, ReplicationTable.Terminal);
            var terminalReplication = new TerminalReplication();
            terminalReplication.Replicate(appId, appType, storeId, fullReplication, batchSize);

            // StaffPermission
            DoCallback(statusCallback, ReplicationTable.StaffPermission);
            var staffPermissionReplication = new StaffPermissionReplication();
            // This is the last table. No callback follows it, so a listener learns the run has
            // finished only when ReplicateAll returns.
            staffPermissionReplication.Replicate(appId, appType, storeId, fullReplication, batchSize);
        }

        /// <summary>
        /// Lets callers pass null. The callback runs synchronously before the table's work, so a
        /// slow callback delays the run and a throwing one stops it.
        /// </summary>
        private void DoCallback(Action<ReplicationTable> statusCallback, ReplicationTable table)
        {
            if (statusCallback == null) return;

            statusCallback(table);
        }
    }
}
