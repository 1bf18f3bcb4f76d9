using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;


namespace ObdaVel.Infrastructure.Library.Utilities
{
    /// <summary>
    /// The Class XMLUtility.
    /// </summary>
    public sealed class XMLUtility<T> where T:class,new()
    {
        /// <summary>
        /// Readers the document.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <returns>XmlDocument.</returns>
        public static T ReadDocument(string fileName)
        {
            // A missing file gives null instead of an exception.
            if (File.Exists(fileName))
            {
                // Open the file containing the Xml data and read it into an object.
                XmlSerializer serializer = new XmlSerializer(typeof (T));
                XmlReaderSettings settings = new XmlReaderSettings();
                // DTDs are skipped and no resolver is set, so no external DTD or entity is fetched
                // while reading.
                settings.DtdProcessing = DtdProcessing.Ignore;
                settings.XmlResolver = null;
                using (Stream fs = File.OpenRead(fileName))
                {
                    T result;
                    using (XmlReader reader = XmlReader.Create(fs, settings))
                    {
                        result = (T) serializer.Deserialize(reader);
                    }
                    fs.Close();
                    fs.Dispose();
                    GC.Collect();
                    return result;
                }
            }
            else
                return null;
        }

        /// <summary>
        /// Writes the Document.
        /// </summary>
        /// <param name="xmlObject">The XML object.</param>
        /// <param name="fileName">Name of the file.</param>
        public static void WriteDocument(T xmlObject, string fileName)
        {
            // Create the file and write the object into it as Xml.
            using (Stream fs = File.Open(fileName, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
                // An empty prefix-to-namespace pair stops the serializer writing its default xsi
                // and xsd namespace declarations on the root element.
                namespaces.Add(string.Empty, string.Empty);
                
                // The file was opened with FileMode.Create, so an existing file is truncated.
                // FileShare.None keeps other openers out until the stream closes.
                serializer.Serialize(fs, xmlObject, namespaces);
                fs.Close();
                fs.Dispose();
                GC.Collect();
            }
        }
    }
}
