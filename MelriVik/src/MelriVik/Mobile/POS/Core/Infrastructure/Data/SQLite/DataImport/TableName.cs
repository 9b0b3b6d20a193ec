/*
 * Numbers the tables handled by data import, starting at 1. Values count up in declaration order
 * except that HospStatusColorSet is set to 24, so 23 is unassigned and every later member counts
 * on from 24, for example HospStatusColorSetline is 25.
 */
namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    public enum TableName
    {
        Item = 1, Barcode, ExtendedVariantValues, ItemCategory, ProductGroup, Staff, UnitOfMeasure, ItemVariantRegistration,
        Price, Currency, Customer, Discounts, Store, TaxSetup, Terminal, TenderType, StoreTenderType, Plu, HospAction, 
        HospDiningTblMainStatus, HospStatusActionSet, HospStatusActionSetline, HospStatusColorSet = 24, HospStatusColorSetline,
        HospType, RestaurantMenuType, StaffStoreLink, CurrencyExchRate, StoreTenderTypeCurrency, HospStandardText, SystemSettings,
        ItemUOM, BarcodeMask, BarcodeMaskSegment,
        Items, Plus, Prices, ProductGroups, ItemCategories, ItemVariantRegistrations, ItemUom, Discount, ExtendedVariantValue,
        Hierarchy, HierarchyNode, HierarchyNodeLeaf, StaffPermission
    }
}
