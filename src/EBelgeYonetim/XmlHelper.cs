using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using System.Xml;

namespace LorneRex.Database.EBelgeYonetim
{
    /// <summary>
    /// Object-to-XML helpers built on XmlSerializer.
    /// </summary>
    internal static class XmlHelper
    {
        private static readonly Dictionary<Tuple<Type, string>, XmlSerializer> rootSerializers = new Dictionary<Tuple<Type, string>, XmlSerializer>();

        private static XmlSerializer GetRootSerializer(Type type, string root)
        {
            var key = Tuple.Create(type, root);
            lock (rootSerializers)
            {
                XmlSerializer ser;
                if (!rootSerializers.TryGetValue(key, out ser))
                {
                    ser = new XmlSerializer(type, new XmlRootAttribute(root));
                    rootSerializers.Add(key, ser);
                }
                return ser;
            }
        }
        /// <summary>
        /// Serializes the value with a serializer built for its runtime type and returns that serializer
        /// </summary>
        /// <param name="xmlRootAttribute">if the xml root node needs a name</param>
        /// <returns>the serializer used for the value</returns>
        public static XmlSerializer ToXML<T>(this T value, string xmlRootAttribute = null)
        {
            //if xmlroot name is provided, then set it
            var ser = GetRootSerializer(value.GetType(), xmlRootAttribute);
            // These settings only affect the writer below, whose output is thrown away; callers
            // get just the serializer.
            var settings = new XmlWriterSettings();
            //no more indents needed when uploading
            settings.Indent = false;
            // Leaves out the XML declaration when writing.
            settings.OmitXmlDeclaration = true;
            using (var stringWriter = new StringWriter())
            {
                var writer = XmlWriter.Create(stringWriter, settings);
                ser.Serialize(writer, value);
                return ser;
            }
        }


        /// <summary>
        ///  Serializes an object to an XML string.
        /// </summary>
        /// <typeparam name="T">The type of object to serialize</typeparam>
        public static string SerializeToXmlString<T>(T xmlObject, bool useNamespaces = true)
        {
            string result = "";

            try
            {
                var ser = new XmlSerializer(typeof(T));

                // With XmlTextWriter on Encoding.UTF8, a BOM is written first; it is stripped from
                // the string further down.
                var ms = new MemoryStream();
                var xmlWriter = new XmlTextWriter(ms, Encoding.UTF8);
                xmlWriter.Formatting = Formatting.Indented;
                if (useNamespaces)
                {
                    var ns = new XmlSerializerNamespaces();
                    // A single empty prefix/namespace pair stops the default xsi and xsd
                    // declarations from being added to the root.
                    ns.Add("", ""); // don't use defaults
                    ser.Serialize(xmlWriter, xmlObject, ns);
                }
                else
                    ser.Serialize(xmlWriter, xmlObject);

                // The writer is not flushed before the buffer is read, so any output it still
                // holds is left out.
                result = Encoding.UTF8.GetString(ms.ToArray());

                // The preamble decodes to U+FEFF; removing it keeps the string from starting with
                // an invisible character.
                string byteOrderMarkUtf8 = Encoding.UTF8.GetString(Encoding.UTF8.GetPreamble());
                if (result.StartsWith(byteOrderMarkUtf8))
                {
                    result = result.Remove(0, byteOrderMarkUtf8.Length);
                }
            }
            catch
            {
                throw;
            }

            return result;
        }

        public static void SerializeToXmlFile<T>(T xmlObject, string filename, bool useNamespaces = true)
        {
            try
            {
                File.WriteAllText(filename, SerializeToXmlString(xmlObject, useNamespaces));
            }
            catch (Exception ex)
            {
                // The message is rethrown with the original exception kept as the inner exception.
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Creates an object from an XML string.
        /// </summary>
        /// <returns>An instance of T read from the xml.</returns>
        public static T DeserializeFromXmlString<T>(string xml) where T : new()
        {
            T ret = new T();

            XmlSerializer serializer = new XmlSerializer(typeof(T));
            StringReader sr = new StringReader(xml);
            // Replaces the instance created above; the new() constraint is needed only for that
            // first line.
            ret = (T)serializer.Deserialize(sr);

            return ret;
        }

        /// <summary>
        /// Loads an Xml document from xml file on disk that was serialized with .NET serializer: XmlSerializer
        /// </summary>
        public static T DeserializeFromXmlFile<T>(string filename) where T : new()
        {
            // The check happens before reading, so a missing file raises FileNotFoundException
            // without a file name.
            if (!File.Exists(filename))
            {
                throw new FileNotFoundException();
            }

            return DeserializeFromXmlString<T>(File.ReadAllText(filename));
        }


    }
}
