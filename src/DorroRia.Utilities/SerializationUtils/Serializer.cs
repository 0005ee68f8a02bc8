using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace DorroRia.Utilities.SerializationUtils
{
    /// <summary>
    /// Writes and reads objects as XML files with XmlSerializer.
    /// </summary>
    public static class Serializer
    {
        public static void SerializeXml(object oSerializationObject, string path)
        {
            var serializer = new XmlSerializer(oSerializationObject.GetType());
            using (var writer = new StreamWriter(path))
            {
                serializer.Serialize(writer, oSerializationObject);
            }
        }

        /// <summary>
        /// With catchExceptions a failure gives null; with useCanDeserializeToCheck a file the
        /// serializer cannot read as that type gives null.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string path, bool catchExceptions, bool useCanDeserializeToCheck)
        {
            try
            {
                var serializer = new XmlSerializer(oSerializationClass);
                using (var reader = XmlReader.Create(path))
                {
                    if (useCanDeserializeToCheck && !serializer.CanDeserialize(reader))
                        return null;

                    return serializer.Deserialize(reader);
                }
            }
            catch (Exception) when (catchExceptions)
            {
                return null;
            }
        }
    }
}
