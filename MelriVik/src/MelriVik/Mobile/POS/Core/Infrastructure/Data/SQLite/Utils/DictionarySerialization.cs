/*
 * Converts string-to-string dictionaries, receipt info lists and int-to-DateTime dictionaries to
 * and from XML text, using XmlSerializer over lists of small key/value carrier classes. String
 * dictionaries and receipt lists share the DataItem shape, so text from either of those Serialize
 * overloads can be read back by DeserializeStringDict or DeserializeStringRecInfo. Each Serialize
 * writes through a StringWriter, so the XML declaration names utf-16.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using MelriVik.Omni.Domain.DataModel.Pos.Payments;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Utils
{
    public static class DictionarySerialization
    {
        /// <summary>
        /// For {"a":"1"} the result is an ArrayOfDataItem root holding one DataItem element with
        /// Key a and Value 1. A null value throws NullReferenceException from the ToString call.
        /// </summary>
        public static string Serialize(Dictionary<string, string> dictionary)
        {
            List<DataItem> items = new List<DataItem>(dictionary.Count);
            foreach (var key in dictionary.Keys)
            {
                items.Add(new DataItem(key, dictionary[key].ToString()));
            }

            XmlSerializer serializer = new XmlSerializer(typeof(List<DataItem>));
            StringWriter stringWriter = new StringWriter();

            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            // Mapping the empty prefix to the empty namespace stops the serializer from adding its
            // default xmlns:xsi and xmlns:xsd attributes to the root.
            ns.Add("", "");
            serializer.Serialize(stringWriter, items, ns);
            return stringWriter.ToString();
        }

        /// <summary>
        /// The output root is ArrayOfIntDateTimeDataItem, and the DateTime values are written in
        /// xs:dateTime form, which DeserializeIntegerDateTimeDict reads back.
        /// </summary>
        public static string Serialize(Dictionary<int, DateTime> dictionary)
        {
            List<IntDateTimeDataItem> items = new List<IntDateTimeDataItem>(dictionary.Count);
            foreach (var key in dictionary.Keys)
            {
                items.Add(new IntDateTimeDataItem(key, dictionary[key]));
            }

            XmlSerializer serializer = new XmlSerializer(typeof(List<IntDateTimeDataItem>));
            StringWriter stringWriter = new StringWriter();

            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("", "");
            serializer.Serialize(stringWriter, items, ns);
            return stringWriter.ToString();
        }
            
        /// <summary>
        /// XmlSerializer needs the public fields and the parameterless constructor to write and
        /// rebuild these items, and the field names become the Key and Value element names.
        /// </summary>
        public class DataItem
        {
            public string Key;
            public string Value;

            public DataItem() { }

            public DataItem(string key, string value)
            {
                Key = key;
                Value = value;
            }
        }

        public class IntDateTimeDataItem
        {
            public int Key;
            public DateTime Value;

            public IntDateTimeDataItem() { }

            public IntDateTimeDataItem(int key, DateTime value)
            {
                Key = key;
                Value = value;
            }
        }

        /// <summary>
        /// The input must be a full DataItem list document. Duplicate keys make Add throw
        /// ArgumentException, so the first repeated key aborts the whole call.
        /// </summary>
        public static Dictionary<string,string> DeserializeStringDict(string dataString)
        {
            Dictionary<string, string> retNode = new Dictionary<string, string>();

            StringReader stringReader = new StringReader(dataString);
            XmlSerializer serializer = new XmlSerializer(typeof(List<DataItem>));

            List<DataItem> items = (List<DataItem>)serializer.Deserialize(stringReader);

            foreach(var item in items)
            {
                retNode.Add(item.Key, item.Value);
            }
            return retNode;
        }

        public static String Serialize(List<ReceiptInfo> infos)
        {
            List<DataItem> items = new List<DataItem>();
            foreach(ReceiptInfo receiptInfo in infos)
            {
                items.Add(new DataItem(receiptInfo.Key, receiptInfo.Value));
            }

            XmlSerializer serializer = new XmlSerializer(typeof(List<DataItem>));
            StringWriter stringWriter = new StringWriter();

            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("", "");
            serializer.Serialize(stringWriter, items, ns);
            return stringWriter.ToString();
        }

        /// <summary>
        /// Entries go into a list rather than a dictionary, so the XML order and any duplicate keys
        /// are kept.
        /// </summary>
        public static List<ReceiptInfo> DeserializeStringRecInfo(string dataString)
        {
            List<ReceiptInfo> retNode = new List<ReceiptInfo>();

            StringReader stringReader = new StringReader(dataString);
            XmlSerializer serializer = new XmlSerializer(typeof(List<DataItem>));

            List<DataItem> items = (List<DataItem>)serializer.Deserialize(stringReader);

            foreach(var item in items)
            {
                retNode.Add(new ReceiptInfo(item.Key, item.Value));
            }
            return retNode;
        }

        public static Dictionary<int, DateTime> DeserializeIntegerDateTimeDict(string dataString)
        {
            Dictionary<int, DateTime> retNode = new Dictionary<int, DateTime>();

            // A null or empty string gives an empty dictionary and never reaches the serializer.
            if (!String.IsNullOrEmpty(dataString))
            {
                StringReader stringReader = new StringReader(dataString);
                XmlSerializer serializer = new XmlSerializer(typeof(List<IntDateTimeDataItem>));

                List<IntDateTimeDataItem> items = (List<IntDateTimeDataItem>)serializer.Deserialize(stringReader);

                foreach (var item in items)
                {
                    // A repeated key throws ArgumentException here.
                    retNode.Add(item.Key, item.Value);
                }
            }
            return retNode;
        }
    }
}
