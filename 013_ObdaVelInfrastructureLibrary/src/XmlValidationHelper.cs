/*
 * Deserializes an XML string into a given root type while validating it against an XSD schema
 * embedded as a resource in this assembly. DeserializeXml gets its validating reader from
 * GetValidatingReader and disposes the reader after reading.
 */
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using System.Xml;


namespace ObdaVel.Infrastructure.Library
{
    static class XmlValidationHelper
    {
        public static TRootElement DeserializeXml<TRootElement>(string xml, string xsdResourceName, string schemaUri)
        {
            XmlSerializer ser = new XmlSerializer(typeof(TRootElement));
            
            using (XmlReader reader = GetValidatingReader(xml, xsdResourceName, schemaUri))
            {
                // A document that breaks the schema makes this call throw, because validation runs
                // as the serializer reads.
                return (TRootElement)ser.Deserialize(reader);
            }
        }

        public static XmlReader GetValidatingReader(string xml, string xsdResourceName, string schemaUri)
        {
            // The resource name is "<namespace>.<xsdResourceName>", e.g.
            // ObdaVel.Infrastructure.Library.orders.xsd for "orders.xsd".
            Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(
                string.Format("{1}.{0}", xsdResourceName, typeof(XmlValidationHelper).Namespace));

            XmlTextReader xsdReader = new XmlTextReader(stream);

            XmlReaderSettings settings = new XmlReaderSettings();
            // The schema is registered under schemaUri, which must match the target namespace of
            // the XML being read.
            settings.Schemas.Add(schemaUri, xsdReader);
            settings.ValidationType = ValidationType.Schema;

            StringReader strReader = new StringReader(xml);

            XmlReader reader = XmlReader.Create(strReader, settings);
            // Add has already loaded the schema into settings.Schemas, so the resource stream can
            // be closed before the returned reader is used.
            stream.Dispose();
            return reader;
        }
    }
}
