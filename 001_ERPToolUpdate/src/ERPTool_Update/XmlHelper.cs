/*
 * Looks up a child node or attribute by exact, case-sensitive name with a linear scan, returning
 * the first match in collection order, or null when nothing matches or the collection is empty.
 */
using System.Xml;

namespace ERPTool_Update
{
    public static class XmlHelper
    {
        public static XmlNode GetNode(XmlNodeList list, string Key)
        {
            foreach (XmlNode node in list)
            {
                if (node.Name == Key)
                    return node;
            }
            return null;
        }

        public static XmlAttribute GetAttribute(XmlAttributeCollection list, string Key)
        {
            foreach (XmlAttribute node in list)
            {
                if (node.Name == Key)
                    return node;
            }
            return null;
        }
    }
}
