using System.IO;
using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts.Tests
{
    internal static class DataContractRoundTrip
    {
        /// <summary>
        /// Writes a value with DataContractSerializer, as WCF does, and reads it back.
        /// </summary>
        public static T Of<T>(T value)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using var stream = new MemoryStream();
            serializer.WriteObject(stream, value);
            stream.Position = 0;
            return (T)serializer.ReadObject(stream);
        }
    }
}
