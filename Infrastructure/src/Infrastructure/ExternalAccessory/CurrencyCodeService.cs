/*
 * Maps currency code strings to the CurrencyCode enum through one lazily created shared instance,
 * with XXX standing for anything unrecognized; the equality check builds on that mapping.
 */
using System;
using Infrastructure.ExternalAccessory;
using MelveDex.Engine.Domain.Services;
namespace Infrastructure.ExternalAccessory
{
    /// <summary>
    /// Since Xamarin does not have CultureInfo.CreateSpecificCulture(), need to map codes to the ISO4217 standard manually
    /// </summary>
    public sealed class CurrencyCodeService
    {
        /// <summary>
        /// Volatile so the double-checked lock below hands other threads a fully constructed
        /// instance.
        /// </summary>
        private static volatile CurrencyCodeService instance;
        private static object syncRoot = new Object();

        private CurrencyCodeService() { }

        public static CurrencyCodeService Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                            instance = new CurrencyCodeService();
                    }
                }

                return instance;
            }
        }

        public CurrencyCode GetCurrencyCode(string codeAsString)
        {
            CurrencyCode code;

            // Upper-casing first makes "eur" and "EUR" parse alike; a null argument throws here
            // before any parsing.
            bool codeOK = Enum.TryParse<CurrencyCode>(codeAsString.ToUpperInvariant(), out code);

            // TryParse also accepts numeric strings such as "999" that name no member, and
            // IsDefined rejects those so they fall through to XXX.
            if ( codeOK && Enum.IsDefined(typeof(CurrencyCode), code))
            {
                return code;
            }
            return CurrencyCode.XXX;
        }


        public bool IsCurrencyTheSame(string codeLH, string codeRH)
        {
            CurrencyCode leftSide = GetCurrencyCode(codeLH);
            CurrencyCode rightSide = GetCurrencyCode(codeRH);
            // Two unrecognized codes both map to XXX, yet they compare as different currencies
            // here.
            if (leftSide == CurrencyCode.XXX || rightSide == CurrencyCode.XXX)
            {
                return false;
            }

            return ((leftSide == rightSide));
        }

    }
}
