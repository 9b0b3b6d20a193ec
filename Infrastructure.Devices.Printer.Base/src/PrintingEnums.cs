/*
 * Declares two enumerations, one of printer models and one of language and mode settings, with no
 * behaviour of their own.
 */
namespace Infrastructure.Devices.Printer.Base
{
    public enum PrinterModels
    {
        /// <summary>
        /// Value 0, so an unset PrinterModels defaults to None; numbers are implicit, so inserting
        /// or reordering members shifts every later value.
        /// </summary>
        None,
        TmM10,
        TmM30,
        TmP20,
        TmP60,
        TmP60II,
        TmP80,
        TmT20,
        TmT60,
        TmT70,
        TmT81,
        TmT82,
        TmT83,
        TmT83III,
        TmT88,
        TmT90,
        TmT90KP,
        TmT100,
        TmU220,
        TmU330,
        TmL90,
        TmH6000,
    }

    public enum PrinterLanguages
    { 
        /// <summary>
        /// Also value 0, the default for an unset field.
        /// </summary>
        None,
        Ank,
        Chinese,
        Taiwan,
        Korean,
        Thai,
        SouthAsia,
        AUTO,
        ESC_POS,
        ST_BAR_CODE,
        ST_SLIP,
        ST_HTML,
        ST_PASS_THROUGH
    }
}
