namespace Resources
{
    using System.IO;

    /// <summary>
    /// Reads an embedded resource's stream for Strings and EmbeddedAssemblyLoader.
    /// </summary>
    internal class StreamHelper
    {
        /// <summary>
        /// Returns the stream's bytes as they are, and no bytes where there is no stream, as when
        /// the resource is not in the assembly. The key is not used: nothing is decoded here.
        /// </summary>
        internal static byte[] ReadBytes(long key, Stream stream)
        {
            if (stream == null)
                return new byte[0];
            using (MemoryStream memory = new MemoryStream())
            {
                stream.CopyTo(memory);
                return memory.ToArray();
            }
        }
    }
}
