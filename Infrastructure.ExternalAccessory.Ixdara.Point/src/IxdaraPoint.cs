/*
 * Holds a point's connection and MAC settings in the persisted cross-platform settings store, so
 * they outlive any single instance. Every property getter re-reads its key from CrossSettings and
 * every setter writes it back. IncrAndReturnCounter builds on the persisted MacCounter,
 * PrintMacAsBase64 signs a counter string with HMAC-SHA256, and GetBytes/GetString convert between
 * strings and raw UTF-16 bytes.
 */
using Plugin.Settings;
using Plugin.Settings.Abstractions;
using System;
using System.Text;
using PCLCrypto;

namespace Infrastructure.ExternalAccessory.Ixdara.Point
{
    public enum CommandTypes
    {
        CANCEL, REGISTER, UNREGISTER, UNREGISTERALL, TEST_MAC, START, FINISH, CAPTURE, AUTH, CREDIT, VOID, ADD, BALANCE, LAST_TRAN, BCCONFIG, SCAN, GET_PARM
    }

    public enum FunctionTypes
    {
        SECONDARYPORT, SECURITY, SESSION, PAYMENT, LINE_ITEM, REPORT, BARCODE, DEVICE
    }

    public class IxdaraPoint : IIxdaraPoint
    {
        #region privates

        /// <summary>
        /// Only mirrors of the stored values; each getter overwrites its field on every read, so
        /// the store is what counts.
        /// </summary>
        private string entryCode;
        private string macLabel;
        private string mac;
        private int macCounter;
        private string ipAdress;
        private int mainPort;
        private int secondaryPort;

        #endregion privates

        #region publics

        public string EntryCode
        {
            get
            {
                // Reading the store on each access means a value set through another instance is
                // seen here; it is empty when never set.
                entryCode = CrossSettings.Current.GetValueOrDefault("VF_EntryCode", string.Empty);

                return entryCode;
            }

            set
            {
                CrossSettings.Current.AddOrUpdateValue("VF_EntryCode", value);

                entryCode = value;
            }
        }

        public string IPAddress
        {
            get
            {
                // Falls back to a built-in default address when nothing has been stored.
                ipAdress = CrossSettings.Current.GetValueOrDefault("VF_IPAdress", "10.160.187.93");

                return ipAdress;
            }

            set
            {
                CrossSettings.Current.AddOrUpdateValue("VF_IPAdress", value);

                ipAdress = value;
            }
        }

        public int MainPort
        {
            get
            {
                // Uses a built-in default when the key is absent; SendAsync connects here unless
                // the secondary port is requested.
                mainPort = CrossSettings.Current.GetValueOrDefault("VF_MainPort", 5015);

                return mainPort;
            }
            set
            {
                CrossSettings.Current.AddOrUpdateValue("VF_MainPort", value);

                mainPort = value;
            }
        }

        public int SecondaryPort
        {
            get
            {
                secondaryPort = CrossSettings.Current.GetValueOrDefault("VF_SecondaryPort", 5016);

                return secondaryPort;
            }

            set
            {
                CrossSettings.Current.AddOrUpdateValue("VF_SecondaryPort", value);
                secondaryPort = value;
            }
        }

        public string MacLabel
        {
            get
            {
                macLabel = CrossSettings.Current.GetValueOrDefault("VF_MacLabel", string.Empty);

                return macLabel;
            }

            set
            {
                CrossSettings.Current.AddOrUpdateValue("VF_MacLabel", value);

                macLabel = value;
            }
        }

        public string MAC
        {
            get
            {
                mac = CrossSettings.Current.GetValueOrDefault("VF_MAC", string.Empty);

                return mac;
            }

            set
            {
                CrossSettings.Current.AddOrUpdateValue("VF_MAC", value);

                mac = value;
            }
        }

        public int MacCounter
        {
            get
            {
                // Starts at 0 when the key has never been written.
                macCounter = CrossSettings.Current.GetValueOrDefault("VF_MacCounter", 0);

                return macCounter;
            }
            set
            {
                CrossSettings.Current.AddOrUpdateValue("VF_MacCounter", value);

                macCounter = value;
            }
        }

        public int ConnectionTimeoutValue
        {
            get
            {
                // In milliseconds: SendAsync races the connect against Task.Delay with this value,
                // giving a 10-second limit.
                return 10000;
            }
        }
        #endregion publics

        public IxdaraPoint() { }

        #region methods



        /// <summary>
        /// Reads the stored counter, persists it plus one, then reads it back, so a stored 4
        /// becomes 5 and 5 is returned; the new value is kept across restarts.
        /// </summary>
        public int IncrAndReturnCounter()
        {
            MacCounter = MacCounter + 1;

            return MacCounter;
        }

        /// <summary>
        /// Keys HMAC-SHA256 with macKey over the UTF-8 bytes of counter and returns the 32-byte tag
        /// as 44 Base64 characters; counter "5" is hashed as the single byte 0x35.
        /// </summary>
        public string PrintMacAsBase64(byte[] macKey, string counter)
        {
            byte[] data = Encoding.UTF8.GetBytes(counter);

            IMacAlgorithmProvider provider = WinRTCrypto.MacAlgorithmProvider.OpenAlgorithm(PCLCrypto.MacAlgorithm.HmacSha256);

            CryptographicHash hash = provider.CreateHash(macKey);

            hash.Append(data);

            byte[] result = hash.GetValueAndReset();

            return Convert.ToBase64String(result);
        }

        /// <summary>
        /// Copies the in-memory UTF-16 code units byte for byte, two bytes per char in the
        /// platform's byte order, with no encoding step; "AB" yields 4 bytes.
        /// </summary>
        public byte[] GetBytes(string str)
        {
            byte[] bytes = new byte[str.Length * sizeof(char)];
            Buffer.BlockCopy(str.ToCharArray(), 0, bytes, 0, bytes.Length);
            return bytes;
        }

        /// <summary>
        /// Inverse of GetBytes: rebuilds chars two bytes at a time, so it expects an even byte
        /// count; an odd count makes the copy exceed the char buffer and throw.
        /// </summary>
        public string GetString(byte[] bytes)
        {
            char[] chars = new char[bytes.Length / sizeof(char)];
            Buffer.BlockCopy(bytes, 0, chars, 0, bytes.Length);
            return new string(chars);
        }
       
        #endregion methods
    }
}
