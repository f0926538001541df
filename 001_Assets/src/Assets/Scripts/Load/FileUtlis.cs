using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace Assets.Scripts.Load
{
    /// <summary>
    /// File helpers of the start.
    /// </summary>
    public class FileUtlis
    {
        /// <summary>
        /// Unpacks a zip archive held in memory into the folder, keeping the archive's paths and
        /// overwriting files already there. A damaged archive throws.
        /// </summary>
        public static void UnZipBytes(byte[] data, string targetDir)
        {
            using (MemoryStream stream = new MemoryStream(data))
            {
                new FastZip().ExtractZip(stream, targetDir, FastZip.Overwrite.Always, null, null, null, true, true);
            }
        }
    }
}
