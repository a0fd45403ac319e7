/*
 * Reads length-prefixed UTF-16 strings from a byte table. The table is loaded once, in the static
 * constructor, from a manifest resource whose name is stored Base64-encoded. GetString takes a
 * byte offset into that table, reads a 1-, 2- or 4-byte big-endian length prefix, and decodes the
 * bytes after it.
 */
namespace Resources
{
    internal class Strings
    {
        internal static readonly byte[] data;
        
        static Strings()
        {
            if (data == null)
            {
                string s = "RnJlZUNvbnZlcnRNUDNUb1dBViQ=";
                byte[] data1 = System.Convert.FromBase64String(s);
                s = System.Text.Encoding.UTF8.GetString(data1, 0, data1.Length);
                System.IO.Stream stream1 = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(s);
                data = StreamHelper.ReadBytes(97L, stream1);
            }
        }

		/// <summary>
		/// Plain alias for GetString.
		/// </summary>
		internal static string Get(int index) { return GetString(index); }

		internal static string GetString(int index)
		{
			int length = 0;

			// Without the table's resource there is no data: an offset past its end gives the
			// empty string, as a zero length does.
			if (index >= data.Length)
				return string.Empty;
			
			// The top bits select the prefix size. Top bit clear: a 7-bit length in one byte. Bits
			// 10: a 14-bit length over two bytes. Bits 11: a 30-bit length over four bytes. For
			// example, bytes 0x81 0x02 give (0x01 << 8) | 0x02 = 258.
			if ((data[index] & 0x80) == 0)
			{
				length = data[index];
				index++;
			}
			else
				if ((data[index] & 0x40) == 0)
				{
					length = ((data[index] & ~0x80) << 8);
					length |= data[index + 1];
					index += 2;
				}
				else
				{
					length = ((data[index] & ~0xc0) << 24);
					length |= (data[index + 1] << 16);
					length |= (data[index + 2] << 8);
					length |= data[index + 3];
					index += 4;
				}

            // The length counts bytes, not characters, so a length of 10 decodes to five UTF-16
            // characters.
            if (length < 1)
                return string.Empty;

			string s = System.Text.Encoding.Unicode.GetString(data, index, length);
			
			// Interning makes repeated calls for the same offset return one shared string
			// instance.
			return string.Intern(s);
		}		
	}
}
