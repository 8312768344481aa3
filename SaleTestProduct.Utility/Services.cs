/*
 * Converts objects to and from XML with XmlSerializer, and strips XML declarations and xsi/xsd
 * namespace declarations from XML text.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace SaleTestProduct.Utility
{
    /// <summary>
    /// XML 序列化与反序列化
    /// </summary>
    public class Services
    {
        /// <summary>
        /// 对象序列化为XML
        /// </summary>
        public static string ObjectToXML(object obj)
        {
            // Uses the runtime type of obj, so a null obj throws here. Text produced through a
            // StringWriter declares utf-16 as its encoding.
            XmlSerializer serializer = new XmlSerializer(obj.GetType());
            using (StringWriter writer = new StringWriter())
            {
                serializer.Serialize(writer, obj);
                return writer.ToString();
            }
        }

        /// <summary>
        /// XML反序列化为对象，空串返回null，格式错误时抛出异常
        /// </summary>
        public static object XMLToObject(string xml, Type type)
        {
            if (string.IsNullOrEmpty(xml))
            {
                return null;
            }
            // An XElement is parsed directly rather than run through XmlSerializer.
            if (type == typeof(XElement))
            {
                return XElement.Parse(xml);
            }
            XmlSerializer serializer = new XmlSerializer(type);
            using (StringReader reader = new StringReader(xml))
            {
                return serializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// 去掉XML声明及xsi、xsd命名空间属性
        /// </summary>
        public static string SIMonitorXmlFormat(string xml)
        {
            // Removes every <?xml ...?> declaration with its trailing whitespace, then every
            // xmlns:xsi or xmlns:xsd attribute with its leading whitespace. For example, '<a
            // xmlns:xsi="u">' becomes '<a>'. Other namespace declarations and prefixed attributes
            // such as xsi:nil are left as they are.
            xml = Regex.Replace(xml, @"<\?xml[^>]*\?>\s*", "");
            return Regex.Replace(xml, @"\s+xmlns:(xsi|xsd)=""[^""]*""", "");
        }
    }
}
