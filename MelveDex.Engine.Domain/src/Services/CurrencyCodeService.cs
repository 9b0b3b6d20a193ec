using System;

namespace MelveDex.Engine.Domain.Services
{
    /// <summary>
    /// Singleton class to help manage currency code conversion to enum, compring, etc.
    /// </summary>
    public sealed class CurrencyCodeService
    {
        // //////////////////////////////////////////////////////////////
        // Static class properties and constructor
        // //////////////////////////////////////////////////////////////

        private static object syncRoot = new Object();
        /// <summary>
        /// volatile so the unlocked check below never sees a half-built instance.
        /// </summary>
        private static volatile CurrencyCodeService instance;

        private CurrencyCodeService()
        {
        }

        public static CurrencyCodeService Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        // Checked again under the lock, because another thread may have created
                        // the instance while this one waited.
                        if (instance == null)
                            instance = new CurrencyCodeService();
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// This method will take the input string code and convert it to the ISO 4217 (3 character) enum code.
        /// If the input code is not found the XXX XSD code is returned.
        /// </summary>
        /// <returns>The currency code.</returns>
        /// <param name="codeAsString">Code as string.</param>
        public CurrencyCode GetCurrencyCode(string codeAsString)
        {
            // codeAsString must not be null, since ToUpperInvariant is called on it. TryParse also
            // accepts digits: "840" gives USD, while "5" parses to an undefined value that
            // IsDefined rejects, so XXX is kept.
            CurrencyCode currencyCode = CurrencyCode.XXX;

            // try to convert the passed in string to the enum.  No match leaves the currencyCode = XXX
            if (Enum.TryParse<CurrencyCode>(codeAsString.ToUpperInvariant(), out CurrencyCode convertedCurrencyCode)              // if valid code...
                && Enum.IsDefined(typeof(CurrencyCode), convertedCurrencyCode))          // and valid enum
            {
                currencyCode = convertedCurrencyCode;
            }

            return currencyCode;
        }

        /// <summary>
        /// returns true if the currency code provided are the same and valid
        /// </summary>
        /// <returns><c>true</c>, if currency is the same, <c>false</c> otherwise.</returns>
        /// <param name="codeLH">Code lh.</param>
        /// <param name="codeRH">Code rh.</param>
        public bool IsCurrencyTheSame(string codeLH, string codeRH)
        {
            bool isSame = false;

            // is code different or invalid
            CurrencyCode currencyCodeLH = GetCurrencyCode(codeLH);
            CurrencyCode currencyCodeRH = GetCurrencyCode(codeRH);

            // Two unknown codes count as different, so ("abc", "abc") is false while ("usd",
            // "840") is true.
            if (currencyCodeLH != CurrencyCode.XXX && currencyCodeRH != CurrencyCode.XXX)
            {
                isSame = currencyCodeLH == currencyCodeRH;
            }

            return isSame;
        }

    }
}
