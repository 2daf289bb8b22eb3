using System.IO;

namespace ValteTra.Mobile.Extensions
{
    public static class StreamExtensions
    {
        /// <summary>
        /// The bytes from the stream's position to its end.
        /// </summary>
        public static byte[] ToByteArray(this Stream stream)
        {
            using (var memoryStream = new MemoryStream())
            {
                stream.CopyTo(memoryStream);
                return memoryStream.ToArray();
            }
        }
    }
}
