/*
 * Computes a check digit, compares identifier prefixes, and keeps print jobs as XML files.
 * ImeiHelper.Save writes a BillToPrint to Temps\<AutoCode>.xml under the application base
 * directory, and Load reads the same path back, so both must be given the same AutoCode.
 * BillToPrint carries a list of ImeiTagInfo entries serialized as attributes.
 */
namespace ObdaVel.Accounting.Client.Utility
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;
    using ObdaVel.Accounting.Shared;

    public static class ImeiHelper
    {
        /// <summary>
        /// Built once from the base directory, which ends with a separator, so each file path is
        /// this prefix plus AutoCode plus ".xml".
        /// </summary>
        private static string TempDirectory = AppDomain.CurrentDomain.BaseDirectory + @"Temps\";

        /// <summary>
        /// Walks characters right to left with weights 1, 2, 1, 2… starting at the rightmost,
        /// subtracts 9 from any product above 9, and returns what lifts the sum to the next
        /// multiple of 10. Example "12": 2×1=2, 1×2=2, sum 4, result 6. Non-digit characters count
        /// as 0 but still advance the weight; an empty string returns 0.
        /// </summary>
        public static int CalculateCheckDigit(string value)
        {
            int sum = 0;
            bool toggle = false;
            for (int i = value.Length - 1; i >= 0; i--)
            {
                int digit = 0;
                int.TryParse(value[i].ToString(), out digit);
                int add = digit * (toggle == true ? 2 : 1);
                toggle = !toggle;
                sum += add > 9 ? add - 9 : add;
            }
            return (sum % 10) == 0 ? 0 : 10 - sum % 10;
        }

        public static int Valid(int productId, string imei)
        {
            return 0;
        }

        /// <summary>
        /// Compares the first eight characters of each entry with those of the first entry and
        /// returns true only when all of them match. A null or empty list gives false, and an entry
        /// shorter than eight characters makes Substring throw.
        /// </summary>
        public static bool Valid(List<string> imeis)
        {
            if(imeis != null && imeis.Count > 0)
            {
                var validIMEI = imeis.Select(c => c.Substring(0, 8)).ToList();
                string mau = validIMEI[0];

                return validIMEI.Count(c => c == mau) == imeis.Count;
            }
            else
            return false;
        }

       

        #region Serialize Functions

        /// <summary>
        /// Returns null when no file exists for the code; DTD processing is prohibited and no
        /// resolver is set, so the XML cannot pull in external entities.
        /// </summary>
        public static BillToPrint Load(string AutoCode)
        {
            if (!Directory.Exists(TempDirectory)) Directory.CreateDirectory(TempDirectory);

            string fileName = TempDirectory + AutoCode + ".xml";
            if (File.Exists(fileName))
            {
                Stream stream = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
                XmlSerializer serializerXml = new XmlSerializer(typeof(BillToPrint));
                XmlReader reader = XmlReader.Create(stream, new XmlReaderSettings() { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null });

                BillToPrint result = serializerXml.Deserialize(reader) as BillToPrint;
                reader.Close();
                stream.Close();
                stream.Dispose();
                return result;
            }
            return null;
        }

        public static void Save(string AutoCode, BillToPrint source)
        {
            if (!Directory.Exists(TempDirectory)) Directory.CreateDirectory(TempDirectory);

            string fileName = TempDirectory + AutoCode + ".xml";
            // File.Create overwrites any earlier file for the same AutoCode; the empty namespace
            // set keeps the default xsi and xsd declarations off the root element.
            Stream stream = File.Create(fileName);
            XmlSerializer serializer = new XmlSerializer(typeof(BillToPrint));
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            serializer.Serialize(stream, source, ns);
            stream.Close();
            stream.Dispose();
        }

        #endregion
    }

    [XmlRoot("BillToPrint")]
    public class BillToPrint
    {
        [XmlElement("AutoCode")]
        public string AutoCode;
        [XmlElement("BeginDate")]
        public string BeginDate;
        [XmlElement("Source")]
        public List<ImeiTagInfo> Source;

        /// <summary>
        /// Reads the day from characters 0–1, the month from 3–4 and the year from 6–9 of a
        /// 10-character string without checking the separators. Any other input falls back to
        /// DateTime.Now, while parsed numbers out of range make the DateTime constructor throw.
        /// </summary>
        public static DateTime StringToDate(string date)
        {
            if (!string.IsNullOrEmpty(date) && date.Length == 10)
            {
                int day, month, year;
                if (int.TryParse(date.Substring(0, 2), out day) && int.TryParse(date.Substring(3, 2), out month) && int.TryParse(date.Substring(6, 4), out year))
                {
                    return new DateTime(year, month, day);
                }
            }
            return DateTime.Now;
        }
    }

    /// <summary>
    /// Each list entry is written as an ImeiTag element carrying Imei and ToKhai as attributes.
    /// </summary>
    [XmlType("ImeiTag")]
    public class ImeiTagInfo
    {
        private long _Imei;
        [XmlAttribute("Imei")]
        public long Imei
        {
            get { return _Imei; }
            set { _Imei = value; }
        }

        private string _ToKhai;
        [XmlAttribute("ToKhai")]
        public string ToKhai
        {
            get { return _ToKhai; }
            set { _ToKhai = value; }
        }
    }
}
