using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;


namespace ObdaVel.Infrastructure.Library.Utilities
{
    /// <summary>
    /// The Class XMLHelper.
    /// </summary>
    public static class XmlHelper
    {
        /// <summary>
        /// Returns the first node in the list whose Name equals Key exactly (case-sensitive,
        /// including any prefix), or null. Child nodes are not searched.
        /// </summary>
        public static XmlNode GetNode(XmlNodeList list, string Key)
        {
            foreach (XmlNode node in list)
            {
                if (node.Name == Key)
                    return node;
            }
            return null;
        }


        /// <summary>
        /// Gets the attribute.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="Key">The key.</param>
        /// <returns>XmlAttribute.</returns>
        public static XmlAttribute GetAttribute(XmlAttributeCollection list, string Key)
        {
            // Same lookup for attributes: first exact Name match, or null.
            foreach (XmlAttribute node in list)
            {
                if (node.Name == Key)
                    return node;
            }
            return null;
        }


        /// <summary>
        /// Sets the value attribute based on key and value.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="Key">The key.</param>
        /// <param name="value">value of the key.</param>
        public static void SetAttribute(XmlAttributeCollection list, string Key , string value)
        {
            // An absent attribute is left absent; this never creates one.
            XmlAttribute att= GetAttribute( list,  Key);
            if (att != null)
            {
                att.Value = value;
            }
        }


    }



}
