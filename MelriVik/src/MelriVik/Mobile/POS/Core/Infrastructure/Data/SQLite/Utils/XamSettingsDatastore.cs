/*
 * Keeps small values in the platform settings store from CrossSettings.Current, stored under the
 * name of a Key instance. Booleans, strings and integers go straight into the store. Integer lists
 * are saved as XML text and integer-to-DateTime dictionaries as text from DictionarySerialization,
 * so both are read back under the same key as strings. The getters return a default when a key has
 * never been saved.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Plugin.Settings;
using Plugin.Settings.Abstractions;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Utils
{
    public static class XamSettingsDatastore
    {
        private static ISettings Datastore { get; set; }

        /// <summary>
        /// The store is captured once, when the class is first used, so every call shares the same
        /// settings instance.
        /// </summary>
        static XamSettingsDatastore()
        {
            Datastore = CrossSettings.Current;
        }

        #region Bool
        public static bool SaveBoolean(Key key, bool boolToSave) 
        {
            return Datastore.AddOrUpdateValue(key.ToString(), boolToSave);
        }
       
        public static bool GetBoolean(Key key, bool defaultValue = false)
        {
            return Datastore.GetValueOrDefault(key.ToString(), defaultValue);
        }
        #endregion

        #region String

        public static bool SaveString(Key key, string stringToSave)
        {
            return Datastore.AddOrUpdateValue(key.ToString(), stringToSave);
        }

        public static string GetString(Key key, string defaultValue = "")
        {
            return Datastore.GetValueOrDefault(key.ToString(), defaultValue);
        }
        #endregion

        #region Int

        public static bool SaveInteger(XamSettingsDatastore.Key key, int intToSave)
        {
            return Datastore.AddOrUpdateValue(key.ToString(), intToSave);
        }

        /// <summary>
        /// Returns -1 by default when no integer has been saved under the key.
        /// </summary>
        public static int GetInteger(Key key, int defaultValue = -1)
        {
            return Datastore.GetValueOrDefault(key.ToString(), defaultValue);
        }
        #endregion

        #region List<int>
        public static bool SaveIntegerList(Key key, List<int> intListToSave)
        {
            XmlSerializer ser = new XmlSerializer(typeof(List<int>));
            StringWriter textWriter = new StringWriter();

            var ns = new XmlSerializerNamespaces();
            // Mapping the empty prefix to the empty namespace stops XmlSerializer from writing xsi
            // and xsd namespace declarations into the saved XML.
            ns.Add("", "");

            ser.Serialize(textWriter, intListToSave, ns);

            string toSave = textWriter.ToString();

            return Datastore.AddOrUpdateValue(key.ToString(), toSave);
        }

        public static List<int> GetIntegerList(Key key)
        {
            string retrieved = Datastore.GetValueOrDefault(key.ToString(), string.Empty);

            List<int> toReturn = new List<int>();
            // A key that was never saved reads back as an empty string, which yields an empty list
            // instead of a deserialization attempt.
            if (!string.IsNullOrEmpty(retrieved))
            {
                StringReader textReader = new StringReader(retrieved);
                XmlSerializer ser = new XmlSerializer(typeof(List<int>));
                toReturn = ser.Deserialize(textReader) as List<int>;
            }

            return toReturn;
        }
        #endregion

        #region Dictionary<int, DateTime>
        public static bool SaveIntegerDateTimeDict(Key key, Dictionary<int, System.DateTime> intDateTimeDict)
        {
            var toSave = DictionarySerialization.Serialize(intDateTimeDict);
            return SaveString(key, toSave);
        }

        public static Dictionary<int, System.DateTime> GetIntegerDateTimeDict(Key key)
        {
            return DictionarySerialization.DeserializeIntegerDateTimeDict(GetString(key, ""));
        }
        #endregion

        /// <summary>
        /// The private constructor limits keys to the static instances declared here, and ToString
        /// gives the name used as the storage key.
        /// </summary>
        public sealed class Key
        {
            private readonly string name;

            public static readonly Key EFTTransactionSequenceNumber = new Key("EFTTransactionSequenceNumber");
            public static readonly Key PendingEFTTransactionSequenceNumbers = new Key("PendingEFTTransactionSequenceNumbers");
            public static readonly Key EFTTransactionSequenceNumberAndTransactionTimes = new Key("EFTTransactionSequenceNumberAndTransactionTimes");

            private Key(string name)
            {
                this.name = name;
            }

            public override string ToString()
            {
                return name;
            }
        }
    }
}
