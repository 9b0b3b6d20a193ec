/*
 * Describes the hospitality setup of a POS. HospType is a sales type with its cover and menu-type
 * settings and the action and color sets it uses. HospAction is an action. HospMainStatus is a
 * dining table's main status, with flags for bill printed, paid and ready for serving, plus its
 * allowed actions. HospGuiStatus sets a status's colors. HospStandardText is a text that can be
 * selected. HospDiningTable is a table with its status and cover count. Every type except
 * HospDiningTable is built from a string id. The dining table uses int ids and status, matching
 * the int fields of the dining table action request.
 */
using System.Collections.Generic;

namespace MelriVik.Omni.Domain.DataModel.Pos.Hospitality
{
    public enum DisplayMenuTypePrintingOnSave
    {
    }

    public enum CoverExceedsCapacity
    {
    }

    public enum ChangeItemsAfterBillPrinting
    {
    }

    /// <summary>A hospitality (sales) type of a store, e.g. dine-in or takeaway.</summary>
    public class HospType
    {
        public HospType(string id)
        {
            Id = id;
        }

        public string Id { get; set; }
        public string Description { get; set; }
        public int Sequence { get; set; }
        public bool RequestCover { get; set; }
        /// <summary>
        /// A plain int with no checks; 0 is what an unset value reads as.
        /// </summary>
        public int MaxGuestPerTable { get; set; }
        public bool UseDefaultMenuType { get; set; }
        public DisplayMenuTypePrintingOnSave DisplayMenuTypePrintingOnSave { get; set; }
        public CoverExceedsCapacity CoverExceedsCapacity { get; set; }
        public ChangeItemsAfterBillPrinting ChangeItemAfterBillPrinting { get; set; }
        public string GuiStatusSetDescription { get; set; }
        public string StatusActionSetDescription { get; set; }
        public string ActionSetId { get; set; }
        public string ColorSetId { get; set; }
    }

    public class HospAction
    {
        public HospAction(string id)
        {
            Id = id;
        }

        public string Id { get; set; }
        public string Description { get; set; }
    }

    /// <summary>The main status of a dining table and the actions allowed in it.</summary>
    public class HospMainStatus
    {
        public HospMainStatus(string id)
        {
            Id = id;
        }

        public string Id { get; set; }
        public string Description { get; set; }
        public bool BillPrinted { get; set; }
        public bool OrderPaid { get; set; }
        public bool ReadyForServing { get; set; }
        /// <summary>
        /// Not created by the constructor, so the list is null until assigned; check it before
        /// iterating.
        /// </summary>
        public List<HospAction> Actions { get; set; }
    }

    /// <summary>How a dining table status is shown.</summary>
    public class HospGuiStatus
    {
        public enum GuiStatusDescription
        {
        }

        public HospGuiStatus(string id)
        {
            Id = id;
        }

        public string Id { get; set; }
        public GuiStatusDescription Description { get; set; }
        /// <summary>
        /// The three colors are held as plain int values.
        /// </summary>
        public int BackColor { get; set; }
        public int BorderColor { get; set; }
        public int FontColor { get; set; }
    }

    public class HospStandardText
    {
        public HospStandardText(string id)
        {
            Id = id;
        }

        public string Id { get; set; }
        public string Description { get; set; }
        public bool Selected { get; set; }
    }

    public class HospDiningTable
    {
        /// <summary>
        /// Has no constructor, so Id and MainStatus start at 0 until set.
        /// </summary>
        public int Id { get; set; }
        public int MainStatus { get; set; }
        public int CoverNumber { get; set; }
    }
}
