using System;
using System.Text;

namespace Lora_To_4G_win7_debugger
{
    /// <summary>
    /// Hex and text conversions. "spaced" hex has one space between bytes ("A1 B2 C3"), as the
    /// manual send box shows it; unspaced hex is "A1B2C3". Text goes to and from bytes under
    /// Encoding.Default, as everywhere else in the program.
    /// </summary>
    public class App_string
    {
        /// <summary>
        /// Parses hex text into bytes. Upper and lower case digits are accepted. Text that is not
        /// hex, or leaves half a byte, gives an empty array, as "" does: the LoRa panel reads its
        /// key and split bytes with no try, and a key of the wrong length gets its own message.
        /// </summary>
        public byte[] HexStringToBytes(string text, bool spaced)
        {
            if (spaced)
            {
                text = text.Replace(" ", "");
            }
            if (text.Length % 2 != 0)
            {
                return new byte[0];
            }
            byte[] bytes = new byte[text.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                if (!IsHexDigit(text[i * 2]) || !IsHexDigit(text[i * 2 + 1]))
                {
                    return new byte[0];
                }
                bytes[i] = Convert.ToByte(text.Substring(i * 2, 2), 16);
            }
            return bytes;
        }

        /// <summary>
        /// The first count bytes as upper-case hex, e.g. {0xA1, 0xB2} gives "A1B2", or "A1 B2"
        /// when spaced.
        /// </summary>
        public string BytesToHexString(byte[] bytes, int count, bool spaced)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < count; i++)
            {
                if (spaced && i != 0)
                {
                    sb.Append(' ');
                }
                sb.Append(bytes[i].ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// True when the text is whole bytes of hex in the given form: pairs of hex digits, and
        /// when spaced exactly one space between pairs. "" holds no bytes and fails.
        /// </summary>
        public bool DetectHex(string text, bool spaced)
        {
            if (text.Length == 0)
            {
                return false;
            }
            if (spaced)
            {
                // Pairs and spaces alternate: "A1 B2" is 5 characters, every third one a space.
                if (text.Length % 3 != 2)
                {
                    return false;
                }
                for (int i = 0; i < text.Length; i++)
                {
                    if (i % 3 == 2)
                    {
                        if (text[i] != ' ')
                        {
                            return false;
                        }
                    }
                    else if (!IsHexDigit(text[i]))
                    {
                        return false;
                    }
                }
                return true;
            }
            if (text.Length % 2 != 0)
            {
                return false;
            }
            for (int i = 0; i < text.Length; i++)
            {
                if (!IsHexDigit(text[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The unspaced form: two hex digits per byte, as the upgrade code is typed.
        /// </summary>
        public bool DetectHex(string text)
        {
            return DetectHex(text, false);
        }

        /// <summary>
        /// The text's bytes under Encoding.Default as hex: "AB" gives "4142", or "41 42" when
        /// spaced.
        /// </summary>
        public string ASCIIStringToHexString(string text, bool spaced)
        {
            byte[] bytes = Encoding.Default.GetBytes(text);
            return BytesToHexString(bytes, bytes.Length, spaced);
        }

        /// <summary>
        /// Hex back to text under Encoding.Default: "41 42" (spaced) or "4142" gives "AB". Text
        /// that is not hex of that form comes back unchanged.
        /// </summary>
        public string HexStringToASCIIString(string text, bool spaced)
        {
            if (!DetectHex(text, spaced))
            {
                return text;
            }
            return Encoding.Default.GetString(HexStringToBytes(text, spaced));
        }

        /// <summary>
        /// Hex number to decimal text: "1F" gives "31", "1F4" gives "500". Text that is not a hex
        /// number, "" included, comes back unchanged.
        /// </summary>
        public string hexStringToDecString(string text)
        {
            try
            {
                return Convert.ToUInt32(text, 16).ToString();
            }
            catch
            {
                return text;
            }
        }

        /// <summary>
        /// Decimal number to hex text, at least two digits: "31" gives "1F", "5" gives "05", "500"
        /// gives "1F4". Text that is not a decimal number, "" included, comes back unchanged.
        /// </summary>
        public string decStringToHexString(string text)
        {
            try
            {
                return Convert.ToUInt32(text).ToString("X2");
            }
            catch
            {
                return text;
            }
        }

        /// <summary>
        /// Copies length bytes from src[srcIndex] to dst[dstIndex], or as many as both hold: a
        /// LoRa key refused for its length (not 16 bytes) still goes into the session file.
        /// </summary>
        public void bytesCopy(byte[] dst, int dstIndex, byte[] src, int srcIndex, int length)
        {
            length = Math.Min(length, Math.Min(src.Length - srcIndex, dst.Length - dstIndex));
            Array.Copy(src, srcIndex, dst, dstIndex, Math.Max(length, 0));
        }

        /// <summary>
        /// Copies length bytes from src[srcIndex] to the start of dst.
        /// </summary>
        public void bytesCopy(byte[] dst, byte[] src, int srcIndex, int length)
        {
            bytesCopy(dst, 0, src, srcIndex, length);
        }

        private static bool IsHexDigit(char c)
        {
            return (c >= '0' && c <= '9') || (c >= 'A' && c <= 'F') || (c >= 'a' && c <= 'f');
        }
    }
}
