/*
 * Loads a byte table from an embedded resource once, in the static constructor, and serves strings
 * from it by byte offset. Each entry is a length prefix followed by that many bytes of UTF-16
 * text.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
namespace App
{
    internal sealed class StringTable
    {
        internal static readonly byte[] stringData;

        static StringTable()
        {
            if (StringTable.stringData == null)
            {
                // The resource name is stored Base64-encoded and is turned back into UTF-8 text
                // before the lookup; ResourceUnpacker turns the stream into the byte table.
                string resourceName = "TXVzaWNEb3dubG9hZGVyJA==";
                byte[] nameBytes = Convert.FromBase64String(resourceName);
                resourceName = Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                StringTable.stringData = ResourceUnpacker.ReadResourceSafe(97L, stream);
            }
        }

        public StringTable()
        {
        }

        /// <summary>
        /// index is a byte offset into stringData, not an entry number.
        /// </summary>
        internal static string GetString(int index)
        {
            int length = 0;
            // The prefix has a variable length. A clear top bit means one byte holding 0 to 127;
            // top bits 10 mean 14 bits over two bytes; top bits 11 mean 30 bits over four bytes.
            // For example, 0x81 0x04 gives (0x01 << 8) | 0x04 = 260 bytes, read from index + 2.
            if ((StringTable.stringData[index] & 0x80) == 0)
            {
                length = StringTable.stringData[index];
                index++;
            }
            else if ((StringTable.stringData[index] & 0x40) == 0)
            {
                length = (StringTable.stringData[index] & 0x7F) << 8;
                length |= StringTable.stringData[index + 1];
                index += 2;
            }
            else
            {
                length = (StringTable.stringData[index] & 0x3F) << 24;
                length |= StringTable.stringData[index + 1] << 16;
                length |= StringTable.stringData[index + 2] << 8;
                length |= StringTable.stringData[index + 3];
                index += 4;
            }
            if (length < 1)
            {
                return string.Empty;
            }
            // length counts bytes, so 260 bytes yield 130 UTF-16 characters; interning makes
            // repeated lookups of one entry return the same string instance.
            string text = Encoding.Unicode.GetString(StringTable.stringData, index, length);
            return string.Intern(text);
        }
    }
}
