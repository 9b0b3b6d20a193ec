/*
 * Keeps the pairing state in a key-value store and signs counter values with HMAC-SHA256. That
 * state is an entry code, a MAC label, a base64 key in the MAC property and a message counter.
 * Each property getter reads the store and each setter writes to it, so the store, not the fields,
 * holds the current value. The line item sender calls IncrAndReturnCounter and then
 * CalculateMacOfCounterReturnBase64String, so each signature covers the counter value just stored.
 */
using MelveDex.Engine.Domain.Services;
using PCLCrypto;
using System;
using System.Text;

namespace MelveDex.Engine.Plugin.Ixdara.Point
{
    internal class IxdaraPoint : IIxdaraPoint
    {
        private IKeyValueStoreService keyValueStoreService;

        /// <summary>
        /// These hold only the last value read or written; each getter reloads them from the store
        /// on every access, so they never act as a cache.
        /// </summary>
        private String entryCode;
        private String macLabel;
        private String mac;
        private int macCounter;

        /// <summary>
        /// The default constructor builds its own KeyValueStoreService named after the plugin
        /// namespace; the other constructor lets a caller supply any store.
        /// </summary>
        public IxdaraPoint() : this(new KeyValueStoreService("MelveDex.Engine.Plugin.Ixdara.Point"))
        {
        }

        public IxdaraPoint(IKeyValueStoreService keyValueStoreService)
        {
            this.keyValueStoreService = keyValueStoreService;
        }

        public String EntryCode
        {
            get
            {
                // A missing key comes back as the default given here: an empty string for the text
                // properties and 0 for the counter.
                this.entryCode = this.keyValueStoreService.GetString("VF_EntryCode", "");
                return this.entryCode;
            }
            set
            {
                this.keyValueStoreService.AddOrUpdateString("VF_EntryCode", value);
                this.entryCode = value;
            }
        }

        public String MacLabel
        {
            get
            {
                this.macLabel = this.keyValueStoreService.GetString("VF_MacLabel", "");
                return this.macLabel;
            }
            set
            {
                this.keyValueStoreService.AddOrUpdateString("VF_MacLabel", value);
                this.macLabel = value;
            }
        }

        public String MAC
        {
            get
            {
                this.mac = this.keyValueStoreService.GetString("VF_MAC", "");
                return this.mac;
            }
            set
            {
                this.keyValueStoreService.AddOrUpdateString("VF_MAC", value);
                this.mac = value;
            }
        }

        public int MacCounter
        {
            get
            {
                this.macCounter = this.keyValueStoreService.GetInt("VF_MacCounter", 0);
                return this.macCounter;
            }
            set
            {
                this.keyValueStoreService.AddOrUpdateInt("VF_MacCounter", value);
                this.macCounter = value;
            }
        }

        /// <summary>
        /// This goes through the property twice, so the store is read, written, then read again: a
        /// stored 4 is written back as 5 and 5 is returned.
        /// </summary>
        public int IncrAndReturnCounter()
        {
            ++this.MacCounter;
            return this.MacCounter;
        }

        /// <summary>
        /// The hash is keyed with the base64-decoded MAC property and covers the UTF-8 bytes of the
        /// counter text, such as "8". The 32-byte digest is returned as a 44-character base64
        /// string. A stored MAC that is not valid base64 makes Convert.FromBase64String throw a
        /// FormatException.
        /// </summary>
        public String CalculateMacOfCounterReturnBase64String(String counter)
        {
            byte[] counterBytes = Encoding.UTF8.GetBytes(counter);

            IMacAlgorithmProvider macAlgorithmProvider = WinRTCrypto.MacAlgorithmProvider.OpenAlgorithm(MacAlgorithm.HmacSha256);
            CryptographicHash hash = macAlgorithmProvider.CreateHash(System.Convert.FromBase64String(this.MAC));
            hash.Append(counterBytes);
            byte[] macBytes = hash.GetValueAndReset();

            return System.Convert.ToBase64String(macBytes);
        }
    }
}
