using System.IO;

namespace SimpleFramework
{
    /// <summary>
    /// A message body built from scripts; the dispatch sends its bytes.
    /// </summary>
    public class ByteBuffer
    {
        private MemoryStream stream = new MemoryStream();

        public byte[] ToBytes()
        {
            return stream.ToArray();
        }
    }
}
