/*
 * Defines the flat rows and paged responses used for replication. Each Repl row is a single
 * record, such as a barcode, price, staff member or store. Each Response class carries a list of
 * rows along with LastKey, MaxKey and RecordsRemaining. Every response except the empty
 * ReplCustomerResponse creates its list in the constructor, so a fresh response can be counted or
 * filled without a null check, while its keys stay null and RecordsRemaining stays 0 until set.
 * Rows carry a deletion flag (IsDeleted, or Del on the barcode mask tables), and hierarchy rows
 * refer to their parent by id rather than by nesting.
 */
using System;
using System.Collections.Generic;

namespace MelriVik.Omni.Domain.DataModel.Base.Replication
{
    /// <summary>
    /// A barcode row holding ItemId, UnitOfMeasure and VariantId as strings. Blocked and IsDeleted
    /// are separate flags, and both are false when unset.
    /// </summary>
    public class ReplBarcode
    {
        public bool Blocked { get; set; }
        public string Description { get; set; }
        public string Id { get; set; }
        public bool IsDeleted { get; set; }
        public string ItemId { get; set; }
        public string UnitOfMeasure { get; set; }
        public string VariantId { get; set; }
    }

    /// <summary>
    /// Unlike the other rows in this file, a mask uses Del rather than IsDeleted and has an int Id.
    /// MaskType and Symbology are raw numbers with no enum attached, so their meaning is left to
    /// the code that reads them.
    /// </summary>
    public class ReplBarcodeMask
    {
        public bool Del { get; set; }
        public string Description { get; set; }
        public int Id { get; set; }
        public int MaskType { get; set; }
        public string NumberSeries { get; set; }
        public string Prefix { get; set; }
        public int Symbology { get; set; }
        public string Mask { get; set; }
    }

    /// <summary>
    /// The constructor creates an empty BarcodeMasks list, so an answer with no masks gives a count
    /// of 0 rather than a null list.
    /// </summary>
    public class ReplBarcodeMaskResponse
    {
        public ReplBarcodeMaskResponse()
        {
            BarcodeMasks = new List<ReplBarcodeMask>();
        }

        public List<ReplBarcodeMask> BarcodeMasks { get; set; }
        public string LastKey { get; set; }
        public string MaxKey { get; set; }
        public int RecordsRemaining { get; set; }
    }

    /// <summary>
    /// A segment row that also uses Del and int ids. Length, Decimals and Number are plain ints
    /// with no range enforced here, so a negative Length is stored as given.
    /// </summary>
    public class ReplBarcodeMaskSegment
    {
        public string Char { get; set; }
        public int Decimals { get; set; }
        public bool Del { get; set; }
        public int Id { get; set; }
        public int Length { get; set; }
        public int MaskId { get; set; }
        public int Number { get; set; }
        public int SegmentType { get; set; }
    }

    public class ReplBarcodeMaskSegmentResponse
    {
        public ReplBarcodeMaskSegmentResponse()
        {
            BarcodeMaskSegments = new List<ReplBarcodeMaskSegment>();
        }

        public List<ReplBarcodeMaskSegment> BarcodeMaskSegments { get; set; }
        public string LastKey { get; set; }
        public string MaxKey { get; set; }
        public int RecordsRemaining { get; set; }
    }

    public class ReplBarcodeResponse
    {
        /// <summary>
        /// Barcodes starts empty, and LastKey and MaxKey stay null until the answer fills them.
        /// </summary>
        public ReplBarcodeResponse()
        {
            Barcodes = new List<ReplBarcode>();
        }

        public List<ReplBarcode> Barcodes { get; set; }
        public string LastKey { get; set; }
        public string MaxKey { get; set; }
        public int RecordsRemaining { get; set; }
    }

    /// <summary>
    /// Rounding is given twice, once for amounts and once for sales, each as a decimal value plus
    /// an int type code with no enum. This class only stores these values and rounds nothing.
    /// </summary>
    public class ReplCurrency
    {
        public string CurrencyCode { get; set; }
        public string CurrencyPrefix { get; set; }
        public string CurrencySuffix { get; set; }
        public string Description { get; set; }
        public bool IsDeleted { get; set; }
        public decimal RoundOfAmount { get; set; }
        public decimal RoundOfSales { get; set; }
        public int RoundOfTypeAmount { get; set; }
        public int RoundOfTypeSales { get; set; }
        public string Symbol { get; set; }
    }

    /// <summary>
    /// StartingDate is a non-nullable DateTime, so a row built without one reads as
    /// DateTime.MinValue rather than null.
    /// </summary>
    public class ReplCurrencyExchRate
    {
        public string CurrencyCode { get; set; }
        public decimal CurrencyFactor { get; set; }
        public bool IsDeleted { get; set; }
        public DateTime StartingDate { get; set; }
    }

    public class ReplCurrencyExchRateResponse
    {
        public ReplCurrencyExchRateResponse()
        {
            CurrencyExchRates = new List<ReplCurrencyExchRate>();
        }

        public List<ReplCurrencyExchRate> CurrencyExchRates { get; set; }
        public string LastKey { get; set; }
        public string MaxKey { get; set; }
        public int RecordsRemaining { get; set; }
    }

    public class ReplCurrencyResponse
    {
        public ReplCurrencyResponse()
        {
            Currencies = new List<ReplCurrency>();
        }

        public List<ReplCurrency> Currencies { get; set; }
        public string LastKey { get; set; }
        public string MaxKey { get; set; }
        public int RecordsRemaining { get; set; }
    }

    /// <summary>
    /// Everything here is a string except Blocked and IsDeleted and the int codes IncludeTax and
    /// ReceiptOption, which carry no enum.
    /// </summary>
    public class ReplCustomer
    {
        public string AccountNumber { get; set; }
        public bool Blocked { get; set; }
        public string CellularPhone { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string County { get; set; }
        public string Currency { get; set; }
        public string Email { get; set; }
        public string FirstName { get; set; }
        public int IncludeTax { get; set; }
        public bool IsDeleted { get; set; }
        public string LastName { get; set; }
        public string MiddleName { get; set; }
        public string Name { get; set; }
        public string NamePrefix { get; set; }
        public string NameSuffix { get; set; }
        public string PhoneLocal { get; set; }
        public string ReceiptEmail { get; set; }
        public int ReceiptOption { get; set; }
        public string State { get; set; }
        public string Street { get; set; }
        public string TaxGroup { get; set; }
        public string URL { get; set; }
        public string ZipCode { get; set; }
    }

    /// <summary>
    /// Has no members, so unlike every other response here it carries no list, keys or count.
    /// </summary>
    public class ReplCustomerResponse
    {
    }

    /// <summary>
    /// FromDate and ToDate are non-nullable, so an unset end reads as DateTime.MinValue rather than
    /// null. MinimumQuantity and DiscountValue default to 0.
    /// </summary>
    public class ReplDiscount
    {
        public string CurrencyCode { get; set; }
        public string CustomerDiscountGroup { get; set; }
        public decimal DiscountValue { get; set; }
        public DateTime FromDate { get; set; }
        public bool IsDeleted { get; set; }
        public string ItemId { get; set; }
        public string LoyaltySchemeCode { get; set; }
        public decimal MinimumQuantity { get; set; }
        public string OfferNo { get; set; }
        public int PriorityNo { get; set; }
        public string StoreId { get; set; }
        public DateTime ToDate { get; set; }
        public string UnitOfMeasureId { get; set; }
        public string VariantId { get; set; }
    }

    public class ReplDiscountResponse
    {
        public ReplDiscountResponse()
        {
            Discounts = new List<ReplDiscount>();
        }

        public List<ReplDiscount> Discounts { get; set; }
        public string LastKey { get; set; }
        public string MaxKey { get; set; }
        public int RecordsRemaining { get; set; }
    }

    public class ReplDiscountValidation
    {
    }

    /// <summary>
    /// LogicalOrder is a plain int, and nothing in these classes sorts by it.
    /// </summary>
    public class ReplExtendedVariantValue
    {
        public string Code { get; set; }
        public string Dimensions { get; set; }
        public bool IsDeleted { get; set; }
        public string ItemId { get; set; }
        public int LogicalOrder { get; set; }
        public string Value { get; set; }
    }

    public class ReplExtendedVariantValuesResponse
    {
        public ReplExtendedVariantValuesResponse()
        {
            ExtendedVariantValue = new List<ReplExtendedVariantValue>();
        }

        public List<ReplExtendedVariantValue> ExtendedVariantValue { get; set; }
        public string LastKey { get; set; }
        public string MaxKey { get; set; }
        public int RecordsRemaining { get; set; }
    }

    /// <summary>
    /// The flat form of Hierarchy. Type is a raw int here, while Hierarchy.Type is a HierarchyType
    /// in which 0 is OnlineMenu.
    /// </summary>
    public class ReplHierarchy
    {
        public string Description { get; set; }
        public string Id { get; set; }
        public bool IsDeleted { get; set; }
        public int Type { get; set; }
    }

    /// <summary>
    /// The flat form of HierarchyLeaf with IsDeleted added. Its parent id is named NodeId where
    /// HierarchyLeaf uses ParentNode, and Type is an int where HierarchyLeaf uses the member-less
    /// HierarchyLeafType.
    /// </summary>
    public class ReplHierarchyLeaf
    {
        public string Description { get; set; }
        public string HierarchyCode { get; set; }
        public string Id { get; set; }
        public string ImageId { get; set; }
        public bool IsDeleted { get; set; }
        public string NodeId { get; set; }
        public int Type { get; set; }
    }

    public class ReplHierarchyLeafResponse
    {
        public ReplHierarchyLeafResponse()
        {
            Leafs = new List<ReplHierarchyLeaf>();
        }

        public string LastKey { get; set; }
        public List<ReplHierarchyLeaf> Leafs { get; set; }
        public string MaxKey { get; set; }
        public int RecordsRemaining { get; set; }
    }

    /// <summary>
    /// Has the same scalar fields as HierarchyNode plus IsDeleted, but no child lists. The tree
    /// shows only through ParentNode ids, so rebuilding it means matching each ParentNode to
    /// another node's Id.
    /// </summary>
    public class ReplHierarchyNode
    {
        public int ChildrenOrder { get; set; }
        public string Description { get; set; }
        public string HierarchyCode { get; set; }
        public string Id { get; set; }
        public string ImageId { get; set; }
        public int Indentation { get; set; }
        public bool IsDeleted { get; set; }
        public string ParentNode { get; set; }
        public int PresentationOrder { get; set; }
    }

    public class ReplHierarchyNodeResponse
    {
        public ReplHierarchyNodeResponse()
        {
            Nodes = new List<ReplHierarchyNode>();
        }

        public string LastKey { get; set; }
        public string MaxKey { get; set; }
        public List<ReplHierarchyNode> Nodes { get; set; }
        public int RecordsRemaining { get; set; }
    }

    public class ReplHierarchyResponse
    {
        public ReplHierarchyResponse()
        {
            Hierarchies = new List<ReplHierarchy>();
        }

        public List<ReplHierarchy> Hierarchies { get; set; }
        public string LastKey { get; set; }
        public string MaxKey { get; set; }
        public int RecordsRemaining { get; set; }
    }

    /// <summary>
    /// DateBlocked and DateToActivateItem default to DateTime.MinValue and UnitPrice defaults to 0.
    /// A zero price here therefore looks the same as an unset one, and ZeroPriceValid is only a
    /// stored flag.
    /// </summary>
    public class ReplItem
    {
        public string Id { get; set; }
        public string Description { get; set; }
        public string Details { get; set; }
        public string ProductGroupId { get; set; }
        public string BaseUnitOfMeasure { get; set; }
        public string TaxItemGroupId { get; set; }
        public bool ZeroPriceValid { get; set; }
        public bool NoDiscountAllowed { get; set; }
        public bool KeyingInPrice { get; set; }
        public bool KeyingInQty { get; set; }
        public bool ScaleItem { get; set; }
        public bool MustKeyInComment { get; set; }
        public DateTime DateBlocked { get; set; }
        public bool BlockedOnPos { get; set; }
        public DateTime DateToActivateItem { get; set; }
        public bool CrossSellingExists { get; set; }
        public decimal UnitPrice { get; set; }
        public bool IsDeleted { get; set; }
    }

    public class ReplItemCategory
    {
        public string Description { get; set; }
        public string Id { get; set; }
        public bool IsDeleted { get; set; }
    }

    public class ReplItemCategoryResponse
    {
        public ReplItemCategoryResponse()
        {
            ItemCategories = new List<ReplItemCategory>();
        }

        public List<ReplItemCategory> ItemCategories { get; set; }
        public string LastKey { get; set; }
        public string MaxKey { get; set; }
        public int RecordsRemaining { get; set; }
    }

    public class ReplItemResponse
    {
        /// <summary>
        /// Items starts as an empty list, never null, on a new response.
        /// </summary>
        public ReplItemResponse()
        {
            Items = new List<ReplItem>();
        }

        public List<ReplItem> Items { get; set; }
        public string LastKey { get; set; }
        public string MaxKey { get; set; }
        public int RecordsRemaining { get; set; }
    }

    /// <summary>
    /// QtyPerUnitOfMeasure is a decimal. Order and Selection are plain ints with no rules attached
    /// here.
    /// </summary>
    public class ReplItemUnitOfMeasure
    {
        public string ItemId { get; set; }
        public string Code { get; set; }
        public decimal QtyPerUnitOfMeasure { get; set; }
        public bool CountAsOne { get; set; }
        public int Order { get; set; }
        public int Selection { get; set; }
        public bool IsDeleted { get; set; }
    }

    public class ReplItemUnitOfMeasureResponse
    {
        public ReplItemUnitOfMeasureResponse()
        {
            ItemUnitOfMeasures = new List<ReplItemUnitOfMeasure>();
        }

        public List<ReplItemUnitOfMeasure> ItemUnitOfMeasures { get; set; }
        public string LastKey { get; set; }
        public string MaxKey { get; set; }
        public int RecordsRemaining { get; set; }
    }

    /// <summary>
    /// Holds six dimension values as separate string properties, and any dimension that is not set
    /// stays null.
    /// </summary>
    public class ReplItemVariantRegistration
    {
        public string ItemId { get; set; }
        public string VariantId { get; set; }
        public string VariantDimension1 { get; set; }
        public string VariantDimension2 { get; set; }
        public string VariantDimension3 { get; set; }
        public string VariantDimension4 { get; set; }
        public string VariantDimension5 { get; set; }
        public string VariantDimension6 { get; set; }
        public bool IsDeleted { get; set; }
    }

    public class ReplItemVariantRegistrationResponse
    {
        public ReplItemVariantRegistrationResponse()
        {
            ItemVariantRegistrations = new List<ReplItemVariantRegistration>();
        }

        public List<ReplItemVariantRegistration> ItemVariantRegistrations { get; set; }
        public string LastKey { get; set; }
        public string MaxKey { get; set; }
        public int RecordsRemaining { get; set; }
    }

    /// <summary>
    /// Stores UnitPrice and UnitPriceInclVat side by side with the PriceInclVat flag. This class
    /// computes neither price from the other, so they can disagree if a source sets only one.
    /// </summary>
    public class ReplPrice
    {
        public string StoreId { get; set; }
        public string ItemId { get; set; }
        public string UnitOfMeasureId { get; set; }
        public string VariantId { get; set; }
        public string CustomerDiscountGroup { get; set; }
        public string LoyaltySchemeCode { get; set; }
        public string CurrencyCode { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal UnitPriceInclVat { get; set; }
        public bool PriceInclVat { get; set; }
        public bool IsDeleted { get; set; }
    }

    public class ReplPriceResponse
    {
        /// <summary>
        /// Prices starts empty; RecordsRemaining reads 0 until it is set.
        /// </summary>
        public ReplPriceResponse()
        {
            Prices = new List<ReplPrice>();
        }

        public string LastKey { get; set; }
        public string MaxKey { get; set; }
        public List<ReplPrice> Prices { get; set; }
        public int RecordsRemaining { get; set; }
    }

    /// <summary>
    /// ItemCategoryID is a string, and nothing here checks it against any ReplItemCategory.Id.
    /// </summary>
    public class ReplProductGroup
    {
        public string Description { get; set; }
        public string Id { get; set; }
        public bool IsDeleted { get; set; }
        public string ItemCategoryID { get; set; }
    }

    public class ReplProductGroupResponse
    {
        public ReplProductGroupResponse()
        {
            ProductGroups = new List<ReplProductGroup>();
        }

        public string LastKey { get; set; }
        public string MaxKey { get; set; }
        public List<ReplProductGroup> ProductGroups { get; set; }
        public int RecordsRemaining { get; set; }
    }

    /// <summary>
    /// BlockingDate is a DateTime that does not depend on Blocked; when unset it holds
    /// DateTime.MinValue.
    /// </summary>
    public class ReplStaff
    {
        public bool Blocked { get; set; }
        public DateTime BlockingDate { get; set; }
        public bool ChangePassword { get; set; }
        public string FirstName { get; set; }
        public string Id { get; set; }
        public bool IsDeleted { get; set; }
        public string LastName { get; set; }
        public string Name { get; set; }
        public string NameOnReceipt { get; set; }
        public string Password { get; set; }
        public string StoreID { get; set; }
    }

    /// <summary>
    /// Type has no enum here and Value is free text. Nothing in this class ties the row to a
    /// ReplStaff beyond the StaffId string.
    /// </summary>
    public class ReplStaffPermission
    {
        public int Id { get; set; }
        public bool IsDeleted { get; set; }
        public string StaffId { get; set; }
        public int Type { get; set; }
        public string Value { get; set; }
    }

    public class ReplStaffPermissionResponse
    {
        public ReplStaffPermissionResponse()
        {
            Permissions = new List<ReplStaffPermission>();
        }

        public string LastKey { get; set; }
        public string MaxKey { get; set; }
        public List<ReplStaffPermission> Permissions { get; set; }
        public int RecordsRemaining { get; set; }
    }

    public class ReplStaffResponse
    {
        /// <summary>
        /// Staff starts as an empty list so that a fresh response can be counted at once.
        /// </summary>
        public ReplStaffResponse()
        {
            Staff = new List<ReplStaff>();
        }

        public string LastKey { get; set; }
        public string MaxKey { get; set; }
        public int RecordsRemaining { get; set; }
        public List<ReplStaff> Staff { get; set; }
    }

    /// <summary>
    /// Latitute and Longitude are decimals that default to 0, so a store without coordinates reads
    /// as 0, 0 rather than as absent.
    /// </summary>
    public class ReplStore
    {
        public string City { get; set; }
        public string Country { get; set; }
        public string County { get; set; }
        public string CultureName { get; set; }
        public string Currency { get; set; }
        public string DefaultCustomerAccount { get; set; }
        public string FunctionalityProfile { get; set; }
        public string Id { get; set; }
        public bool IsDeleted { get; set; }
        public decimal Latitute { get; set; }
        public decimal Longitude { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string State { get; set; }
        public string Street { get; set; }
        public string TaxGroup { get; set; }
        public bool UserDefaultCustomerAccount { get; set; }
        public string ZipCode { get; set; }
    }

    public class ReplStoreResponse
    {
        public ReplStoreResponse()
        {
            Stores = new List<ReplStore>();
        }

        public string LastKey { get; set; }
        public string MaxKey { get; set; }
        public int RecordsRemaining { get; set; }
        public List<ReplStore> Stores { get; set; }
    }

    /// <summary>
    /// MaximumOverTenderAmount, MinimumChangeAmount and Rounding are decimals, while
    /// RoundingMethode and TenderFunction are raw ints with no enums. All the allow flags default
    /// to false.
    /// </summary>
    public class ReplStoreTenderType
    {
        public string AboveMinimumTenderId { get; set; }
        public bool AllowOverTender { get; set; }
        public bool AllowUnderTender { get; set; }
        public bool AllowVoiding { get; set; }
        public string ChangeTenderId { get; set; }
        public bool CountingRequired { get; set; }
        public bool ForeignCurrency { get; set; }
        public bool IsDeleted { get; set; }
        public decimal MaximumOverTenderAmount { get; set; }
        public decimal MinimumChangeAmount { get; set; }
        public string Name { get; set; }
        public bool OpenDrawer { get; set; }
        public bool ReturnAllowed { get; set; }
        public decimal Rounding { get; set; }
        public int RoundingMethode { get; set; }
        public string StoreID { get; set; }
        public int TenderFunction { get; set; }
        public string TenderTypeId { get; set; }
        public bool ValidOnMobilePOS { get; set; }
    }

    public class ReplStoreTenderTypeResponse
    {
        public ReplStoreTenderTypeResponse()
        {
            StoreTenderTypes = new List<ReplStoreTenderType>();
        }

        public string LastKey { get; set; }
        public string MaxKey { get; set; }
        public int RecordsRemaining { get; set; }
        public List<ReplStoreTenderType> StoreTenderTypes { get; set; }
    }

    /// <summary>
    /// Pairs BusinessTaxGroup with ProductTaxGroup and a decimal TaxPercent, and does no lookup by
    /// that pair.
    /// </summary>
    public class ReplTaxSetup
    {
        public string BusinessTaxGroup { get; set; }
        public bool IsDeleted { get; set; }
        public string ProductTaxGroup { get; set; }
        public decimal TaxPercent { get; set; }
    }

    public class ReplTaxSetupResponse
    {
        public ReplTaxSetupResponse()
        {
            TaxSetups = new List<ReplTaxSetup>();
        }

        public string LastKey { get; set; }
        public string MaxKey { get; set; }
        public int RecordsRemaining { get; set; }
        public List<ReplTaxSetup> TaxSetups { get; set; }
    }

    /// <summary>
    /// UnitDecimals is an int that defaults to 0, and nothing here limits its range.
    /// </summary>
    public class ReplUnitOfMeasure
    {
        public string Description { get; set; }
        public string Id { get; set; }
        public bool IsDeleted { get; set; }
        public string ShortDescription { get; set; }
        public int UnitDecimals { get; set; }
    }

    public class ReplUnitOfMeasureResponse
    {
        public ReplUnitOfMeasureResponse()
        {
            UnitOfMeasures = new List<ReplUnitOfMeasure>();
        }

        public string LastKey { get; set; }
        public string MaxKey { get; set; }
        public int RecordsRemaining { get; set; }
        public List<ReplUnitOfMeasure> UnitOfMeasures { get; set; }
    }
}
