/*
 * Status codes for SQLite data-access results, used for example as the code of the POSSQLException
 * thrown by the customer search. No values are given, so OK is 0 and each later member counts up
 * by one; inserting a member renumbers all those after it.
 */
using MelriVik.Omni.Domain.DataModel.Base.Replication;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite
{
    public enum SQLStatusCode
    {
        OK,


        TerminalOrStoreError,
        CustomerSearchError,
       
        GetExceptionsError,

        GetItemsError,
        GetItemsByItemSearchError,
        GetItemByBarcodeError,
        GetPLUMenuItemsError,

		GetTenderTypeError,

        GetUserError,
        LoginUserError,

        GetItemByIdError,


        GetUnitOfMeasureByIdError,


        GetVariantsByItemIdError,
        GetVariantByIdError,

        
        SaveSettingsError,

		GetItemPriceError,

        GetTaxSetupError,

        GenericError,

        GetDefaultHospTypeIdError,
        GetHospTypesError,

        GetBarcodeMasks,
        GetHierarchies,

        Log_SaveError,
        Log_GetError,
        Log_DeleteError
    }
}
