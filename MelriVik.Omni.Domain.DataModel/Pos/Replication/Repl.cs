/*
 * Plain data classes for replicated POS setup records, covering hospitality statuses, actions,
 * texts, types, PLU entries, menu types, staff-store links, tender types and their store
 * currencies, system settings and terminals. Response classes wrap lists of some of these records.
 * The classes hold no logic. Every record class, though not the responses, carries an IsDeleted
 * flag next to its data, and most responses add LastKey, MaxKey and RecordsRemaining alongside
 * their list.
 */
using System;
using System.Collections.Generic;

namespace MelriVik.Omni.Domain.DataModel.Pos.Replication
{
    public class ReplHospAction
    {
        public string Description { get; set; }
        public string Id { get; set; }
        public bool IsDeleted { get; set; }
    }

    /// <summary>
    /// Status of a dining table, with flags for bill printed, order paid and ready for serving; its
    /// Id is an int, while every other record here with an Id uses a string.
    /// </summary>
    public class ReplHospDiningTblMainStatus
    {
        public bool BillPrinted { get; set; }
        public string Description { get; set; }
        public int Id { get; set; }
        public bool IsDeleted { get; set; }
        public bool OrderPaid { get; set; }
        public bool ReadyForServing { get; set; }
    }

    public class ReplHospStandardText
    {
        public string Description { get; set; }
        public string Id { get; set; }
        public bool IsDeleted { get; set; }
    }

    public class ReplHospStatusActionSet
    {
        public string Description { get; set; }
        public string Id { get; set; }
        public bool IsDeleted { get; set; }
    }

    /// <summary>
    /// A line of a status action set, naming an action by ActionCode and a main status by
    /// MainStatusNumber, which is held as a string.
    /// </summary>
    public class ReplHospStatusActionSetline
    {
        public string ActionCode { get; set; }
        public string Id { get; set; }
        public bool IsDeleted { get; set; }
        public int LineNumber { get; set; }
        public string MainStatusNumber { get; set; }
    }

    public class ReplHospStatusColorSet
    {
        public string Description { get; set; }
        public string Id { get; set; }
        public bool IsDeleted { get; set; }
    }

    /// <summary>
    /// Colours of one GUI status, kept as int values for back, border and font colour.
    /// </summary>
    public class ReplHospStatusColorSetline
    {
        public int BackColor { get; set; }
        public int BorderColor { get; set; }
        public int FontColor { get; set; }
        public int GuiStatusNumber { get; set; }
        public string Id { get; set; }
        public bool IsDeleted { get; set; }
    }

    /// <summary>
    /// Setup of a hospitality type in a store: the action set and colour set it uses by id, table
    /// capacity and cover settings, and menu type options, several of which are ints rather than
    /// bools.
    /// </summary>
    public class ReplHospType
    {
        public string ActionSetId { get; set; }
        public int ChangingItemsAfterBillPrint { get; set; }
        public string ColorSetId { get; set; }
        public int CoverExceedsCapacity { get; set; }
        public string Description { get; set; }
        public int DisplayMenuTypePrintingOnSave { get; set; }
        public string HospitalityType { get; set; }
        public bool IsDeleted { get; set; }
        public int MaxGuestPerTable { get; set; }
        public bool RequestCover { get; set; }
        public int Sequence { get; set; }
        public string StoreId { get; set; }
        public bool UseDefaultMenuType { get; set; }
    }

    /// <summary>
    /// One entry of a store's PLU page, placed by PageId and PageIndex, naming an item with its
    /// description and image.
    /// </summary>
    public class ReplPlu
    {
        public string StoreId { get; set; }
        public int PageId { get; set; }
        public int PageIndex { get; set; }
        public string ItemId { get; set; }
        public string Description { get; set; }
        public string ItemImage { get; set; }
        public bool IsDeleted { get; set; }
    }

    public class ReplPluResponse
    {
        /// <summary>
        /// Plus starts as an empty list, so a new response can be read without a null check until
        /// something replaces the list.
        /// </summary>
        public ReplPluResponse()
        {
            Plus = new List<ReplPlu>();
        }

        public string LastKey { get; set; }
        public string MaxKey { get; set; }
        public List<ReplPlu> Plus { get; set; }
        public int RecordsRemaining { get; set; }
    }

    public class ReplRestaurantMenuType
    {
        public bool ClearMenuType { get; set; }
        public string CodeOnPOS { get; set; }
        public string Description { get; set; }
        public bool IsDeleted { get; set; }
        public int Order { get; set; }
        public string StoreNo { get; set; }
    }

    /// <summary>
    /// Link of a staff member to a store, with that staff member's default hospitality type there.
    /// </summary>
    public class ReplStaffStoreLink
    {
        public string DefaultHospType { get; set; }
        public bool IsDeleted { get; set; }
        public string StaffId { get; set; }
        public string StoreId { get; set; }
    }

    public class ReplStaffStoreLinkResponse
    {
        public ReplStaffStoreLinkResponse()
        {
            StaffStoreLinks = new List<ReplStaffStoreLink>();
        }

        public string LastKey { get; set; }
        public string MaxKey { get; set; }
        public int RecordsRemaining { get; set; }
        public List<ReplStaffStoreLink> StaffStoreLinks { get; set; }
    }

    /// <summary>
    /// Currency accepted by a tender type in a store; the store field is spelled StoreID here, not
    /// StoreId as in the other classes.
    /// </summary>
    public class ReplStoreTenderTypeCurrency
    {
        public string CurrencyCode { get; set; }
        public string Description { get; set; }
        public bool IsDeleted { get; set; }
        public string StoreID { get; set; }
        public string TenderTypeId { get; set; }
    }

    public class ReplStoreTenderTypeCurrencyResponse
    {
        public ReplStoreTenderTypeCurrencyResponse()
        {
            StoreTenderTypeCurrencies = new List<ReplStoreTenderTypeCurrency>();
        }

        public string LastKey { get; set; }
        public string MaxKey { get; set; }
        public int RecordsRemaining { get; set; }
        public List<ReplStoreTenderTypeCurrency> StoreTenderTypeCurrencies { get; set; }
    }

    /// <summary>
    /// One system setting as an Id with its value held as a string.
    /// </summary>
    public class ReplSystemSettings
    {
        public string Id { get; set; }
        public bool IsDeleted { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// Carries no LastKey or MaxKey, only RecordsRemaining and the settings list, unlike the PLU,
    /// staff store link, tender type currency and terminal responses.
    /// </summary>
    public class ReplSystemSettingsResponse
    {
        public ReplSystemSettingsResponse()
        {
            SystemSettings = new List<ReplSystemSettings>();
        }

        public int RecordsRemaining { get; set; }
        public List<ReplSystemSettings> SystemSettings { get; set; }
    }

    /// <summary>
    /// A tender type with its DefaultFunction as an int code; its name field is called Nam.
    /// </summary>
    public class ReplTenderType
    {
        public int DefaultFunction { get; set; }
        public string Id { get; set; }
        public bool IsDeleted { get; set; }
        public string Nam { get; set; }
    }

    public class ReplTenderTypeResponse
    {
    }

    /// <summary>
    /// A terminal's setup: its store, functionality, hardware and visual profiles, default and
    /// filtered hospitality types, auto log-off settings, and EFT and SFT ids.
    /// </summary>
    public class ReplTerminal
    {
        public int AutoLogOffAfterMin { get; set; }
        public int AutoLogOffTimeOut { get; set; }
        public string DefaultHospType { get; set; }
        public string EFTStoreId { get; set; }
        public bool ExitAfterEachTransaction { get; set; }
        public string FunctionalityProfile { get; set; }
        public string HardwareProfile { get; set; }
        public string HospTypeFilter { get; set; }
        public string Id { get; set; }
        public bool IsDeleted { get; set; }
        public string Name { get; set; }
        public string SFTTerminalId { get; set; }
        public string StoreId { get; set; }
        public int TerminalType { get; set; }
        public string VisualProfile { get; set; }
    }

    public class ReplTerminalResponse
    {
        /// <summary>
        /// Terminals starts as an empty list, as in the other response constructors.
        /// </summary>
        public ReplTerminalResponse()
        {
            Terminals = new List<ReplTerminal>();
        }

        public string LastKey { get; set; }
        public string MaxKey { get; set; }
        public int RecordsRemaining { get; set; }
        public List<ReplTerminal> Terminals { get; set; }
    }
}
