/*
 * Turns the [Serializable] model types into bytes and back, with DataContractSerializer over the
 * binary XML writer and reader.
 */
using System.IO;
using System.Runtime.Serialization;
using System.Xml;

namespace SwBot.Model;

public static class CBinarySerializer
{
    public static byte[] Serialize<T>(T value)
    {
        using var stream = new MemoryStream();
        using (XmlDictionaryWriter writer = XmlDictionaryWriter.CreateBinaryWriter(stream))
            new DataContractSerializer(typeof(T)).WriteObject(writer, value);
        return stream.ToArray();
    }

    public static T Deserialize<T>(byte[] data)
    {
        using XmlDictionaryReader reader = XmlDictionaryReader.CreateBinaryReader(data, XmlDictionaryReaderQuotas.Max);
        return (T)new DataContractSerializer(typeof(T)).ReadObject(reader);
    }
}
