/*
 * Lets a generic Dictionary be written to and read from XML through XmlSerializer by implementing
 * IXmlSerializable. WriteXml emits each pair as a SerializableDictionary element holding key and
 * value elements, each filled by an XmlSerializer for its type. ReadXml reads that same layout
 * back in order, so the two must change together.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Collections.Generic;

namespace GALNONIA.common
{
    /// <summary>
    /// 暂时解决泛型Dictionary不能序列化问题（只能序列化非继承下来的属性，如Key，Value属性序列化时会报异常）
    /// </summary>
    /// <typeparam name="TKey"></typeparam>
    /// <typeparam name="TValue"></typeparam>
    [Serializable]
    public class SerializableDictionary<TKey, TValue> : Dictionary<TKey, TValue>, IXmlSerializable
    {
        #region IXmlSerializable Members
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create the instance before it
        /// calls ReadXml.
        /// </summary>
        public SerializableDictionary()
        {
        }

        public void WriteXml(XmlWriter write)
        {
            XmlSerializer KeySerializer = new XmlSerializer(typeof(TKey));
            XmlSerializer ValueSerializer = new XmlSerializer(typeof(TValue));

            foreach (KeyValuePair<TKey, TValue> kv in this)
            {
                // No outer element is written here; the serializer that calls WriteXml writes the
                // element wrapping the pairs.
                write.WriteStartElement("SerializableDictionary");
                write.WriteStartElement("key");
                KeySerializer.Serialize(write, kv.Key);
                write.WriteEndElement();
                write.WriteStartElement("value");
                ValueSerializer.Serialize(write, kv.Value);
                write.WriteEndElement();
                write.WriteEndElement();
            }
        }

        public void ReadXml(XmlReader reader)
        {
            bool wasEmpty = reader.IsEmptyElement;
            reader.Read();
            if (wasEmpty)
            {
                return;
            }
            XmlSerializer KeySerializer = new XmlSerializer(typeof(TKey));
            XmlSerializer ValueSerializer = new XmlSerializer(typeof(TValue));
            // An empty wrapper element written as a self-closing tag has no end element, so it is
            // handled above, before this loop and the final ReadEndElement.
            while (reader.NodeType != System.Xml.XmlNodeType.EndElement) 
            {
                reader.ReadStartElement("SerializableDictionary");
                reader.ReadStartElement("key");
                TKey tKey = (TKey)KeySerializer.Deserialize(reader);
                reader.ReadEndElement();
                reader.ReadStartElement("value");
                TValue tValue = (TValue)ValueSerializer.Deserialize(reader);
                reader.ReadEndElement();
                reader.ReadEndElement();
                // Add throws ArgumentException for a key already present, including keys that were
                // in the dictionary before this call.
                this.Add(tKey, tValue);
                // Skips whitespace so the loop test sees either the next pair element or the
                // wrapper's end tag.
                reader.MoveToContent();
            }
            // Consumes the wrapper's end tag, leaving the reader on the node after this
            // dictionary.
            reader.ReadEndElement(); 
        }

        #endregion


        #region IXmlSerializable 成员

        public XmlSchema GetSchema()
        {
            return null;
        }
        #endregion

    }

}
