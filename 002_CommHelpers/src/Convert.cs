/*
 * Converts data between textual forms used by translation rules (hex byte streams, binary digit
 * strings, BCD, byte-swapped hex, ASCII text and decimal) and native values such as byte arrays,
 * Int32, long and float. The conversion methods are static and keep no state, so they can be
 * called in any order. Most of them take a string and a dataNibbleLength, which is a width in hex
 * digits. Int32-to-hex formatting, signed and little-endian included, funnels into LongToHex,
 * which checks that the value fits the width. The byte-order and BCD conversions share private
 * string helpers, and doesMethodExist reports whether a public method of a given name is defined
 * here.
 */
using System;
using System.Text;

namespace CommHelpers
{
    /// <summary>
    /// Handles data translation between format expressed in XML to format knowable by code.
    /// </summary>
    public class Convert
    {
        public Convert()
        {
        }
        //These methods direct conversion from host to control/program data format. Can use stand alone in modular programming.
        //translateData shortcuts these method calls while translating data through the tag object.
        public static String StringToASCII(String inputString, int dataNibbleLength)
        {
            // Delegates to ASCIIToHex, so the result is two hex digits per character, taken from
            // the low byte of its UTF-16 code unit.
            return CommHelpers.Convert.ASCIIToHex(inputString, dataNibbleLength);
        }
        public static String ASCIIToHex(String inputString, int dataNibbleLength)
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            // UnicodeEncoding defaults to little-endian UTF-16, so each character yields its low
            // byte followed by its high byte; "AB" encodes as 41 00 42 00.
            System.Text.UnicodeEncoding unicodeEncoding = new System.Text.UnicodeEncoding();
            byte[] byteArray = unicodeEncoding.GetBytes(inputString);
            byte nextByte;
            bool skipBytes = false;

            foreach (byte currentByte in byteArray)
            {
                nextByte = currentByte;
                // The toggle keeps the first byte of every pair and drops the second, so "AB"
                // gives "4142", and a character above U+00FF keeps only its low byte.
                if (!skipBytes)
                {
                    // The -2 alignment pads to at least two characters, which X2 already
                    // guarantees, so every kept byte adds exactly two digits.
                    stringBuilder.Append(string.Format("{0,-2:X2}", nextByte));
                    skipBytes = true;
                }
                else
                    skipBytes = false;
            }
            return stringBuilder.ToString();
        }
        public static byte[] ASCIIToByteArray(String inputString, int dataNibbleLength)
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            // One output byte per UTF-16 code unit, because the loop below keeps exactly one of
            // every two encoded bytes; "AB" gives {0x41, 0x42}.
            byte[] rba = new byte[inputString.Length];
            UnicodeEncoding unicodeEncoding = new UnicodeEncoding();
            byte[] byteArray = unicodeEncoding.GetBytes(inputString);
            bool skipBytes = false;
            int j = 0;
            byte nextByte;
            foreach (byte currentByte in byteArray)
            {
                nextByte = currentByte;
                if (!skipBytes)
                {
                    rba[j] = nextByte;
                    ++j;
                    skipBytes = true;
                }
                else
                   skipBytes = false;
            }
            return rba;
        }

        public static string stringToASCII(string inputString, int dataNibbleLength)
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            byte[] inputStringByteArray = new byte[inputString.Length];
            System.Text.ASCIIEncoding ASCIIEncoder = new System.Text.ASCIIEncoding();

            // ASCIIEncoding writes one byte per character into the buffer sized to Length;
            // characters outside 0-127 become the encoder's replacement byte '?' (0x3F) rather
            // than failing.
            ASCIIEncoder.GetBytes(inputString, 0, inputString.Length, inputStringByteArray, 0);
            int ndx = 0;
            // Walks every byte in order and writes each one as two upper-case hex digits, so "Hi"
            // becomes "4869"; an empty input gives an empty string.
            while (!(ndx > (inputStringByteArray.Length - 1)))
            {
                byte b = 0;
                b = inputStringByteArray[ndx];
                int i = b;
                stringBuilder.Append(string.Format("{0,-2:X2}", b));
                ndx = ndx + 1;
            }
            return stringBuilder.ToString();
        }
        /// <summary>
        /// HexToString and the similar methods down to HexSignedToString return their input
        /// unchanged, so a rule that names them passes the data through as is.
        /// </summary>
        public static String HexToString(String inputData, int dataNibbleLength)
        {
            return inputData;
        }
        public static String StringToHex(String inputData, int dataNibbleLength)
        {
            return inputData;
        }
        public static String Base2ToString(String inputData, int dataNibbleLength)
        {
            return inputData;
        }
        public static String StringToBase2(String inputData, int dataNibbleLength)
        {
            return inputData;
        }
        public static String StringToHexLittleEndian(String inputData, int dataNibbleLength)
        {
            return inputData;
        }
        public static String HexLittleEndianToString(String inputData, int dataNibbleLength)
        {
            return inputData;
        }
        public static String StringToHexLittleEndianSigned(String inputData, int dataNibbleLength)
        {
            return inputData;
        }
        public static String HexLittleEndianSignedToString(String inputData, int dataNibbleLength)
        {
            return inputData;
        }
        public static String HexToByteStream(String inputData, int dataNibbleLength)
        {
            return inputData;
        }
        public static String ByteStreamToHex(String inputData, int dataNibbleLength)
        {
            return inputData;
        }
        public static String HexSwapToByteStream(String inputData, int dataNibbleLength)
        {
            return inputData;
        }
        public static String ByteStreamToHexSwap(String inputData, int dataNibbleLength)
        {
            return inputData;
        }
        public static String StringToHexSigned(String inputData, int dataNibbleLength)
        {
            return inputData;
        }
        public static String HexSignedToString(String inputData, int dataNibbleLength)
        {
            return inputData;
        }
        public static string ASCIIToString(string inputData, int dataNibbleLength)
        {
            string returnString = "";
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            char[] hexByteArray = inputData.ToCharArray();
            string tempString;
            int i = 0;
            char asciiEquivalent;
            // Reads the input two hex digits at a time and turns each pair into the character with
            // that code, so "4142" gives "AB". With an odd length, the last digit is left over and
            // ignored, and a non-hex pair makes int.Parse throw FormatException.
            while (i < hexByteArray.Length - 1)
            {
                tempString = hexByteArray[i] + hexByteArray[i + 1].ToString();
                int charCode = int.Parse(tempString, System.Globalization.NumberStyles.HexNumber);
                asciiEquivalent = (char)charCode;
                stringBuilder.Append(asciiEquivalent.ToString());
                i = i + 2;
            }
            returnString = stringBuilder.ToString();
            return returnString;
        }
        public static bool doesMethodExist(string name)
        {

            System.Type objType = typeof(CommHelpers.Convert);

            // Type.GetMethod(string) matches public methods by exact, case-sensitive name, so
            // "StringToASCII" and "stringToASCII" are told apart; it throws
            // AmbiguousMatchException if the name is overloaded.
            if (objType.GetMethod(name) == null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        public static byte[] ByteStreamToByteArray(string rawData, int dataNibbleLength)
        {
            // The input is a string of hex digit pairs, so "0A1F" becomes {0x0A, 0x1F}. The length
            // must be even, since an odd count makes the final Substring(i, 2) run past the end
            // and throw.
            byte[] returnData = new byte[rawData.Length / 2];
            for (int i = 0; !(i > (rawData.Length - 1)); i = i + 2)
            {
                returnData[i / 2] = byte.Parse(rawData.Substring(i, 2), System.Globalization.NumberStyles.HexNumber);
            }
            return returnData;
        }

        /// <summary>
        /// Enables a programmer to specify the length of the returned byte array. This is useful if there is a required length, in anticipation that the input might be larger (and that is OK as in the case of the Comm Eliminator).
        /// </summary>
        public static byte[] ByteStreamToByteArrayWLen(string rawData, int len)
        {
            // length is the number of bytes that will actually be parsed: the smaller of len and
            // the number of digit pairs in rawData. With "0A1F2B" it is 2 when len is 2 and 3 when
            // len is 4.
            int length = len;
            if (rawData.Length / 2 < len)
                length = rawData.Length / 2; //Greatest length we really are able to copy into the array (protects the calling code from indexing to an out of bounds space.)

            // The array always has len elements, and positions past the parsed data stay zero, so
            // "0A1F2B" with len 4 gives {0x0A, 0x1F, 0x2B, 0x00}.
            byte[] returnData = new byte[len];
            for (int i = 0; !(i > (rawData.Length - 1)); i = i + 2)
            {
                returnData[i / 2] = byte.Parse(rawData.Substring(i, 2), System.Globalization.NumberStyles.HexNumber);

                // Stops once the byte at index length-1 is written, so input longer than len is
                // cut off: "0A1F2B" with len 2 breaks after index 1 and returns {0x0A, 0x1F}.
                if ((i / 2) >= length-1)
                {
                    break;
                }
            }
            return returnData;
        }
        public static string ByteArrayToByteStreamWLen(byte[] rba, int len)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(len * 2);
            for (int i = 0; i < rba.Length; i++)
            {
                // Writes the first min(len, rba.Length) bytes as hex, so {0x0A, 0x1F, 0x2B} with
                // len 2 gives "0A1F".
                if (i < len)
                    sb.Append(string.Format("{0:X2}", rba[i]));
                else
                    break; //Do not write more than the given length, even if our array is longer. This is the anticipated case: During Eliminator data parsing, we send the entire transaction
                                //but only copy over the first n bytes.
                
            }

            return sb.ToString();
        }

        public static string ByteArrayToByteStream(byte[] rba, int dataNibbleLength)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(rba.Length * 2);
            for (int i = 0; i < rba.Length; i++)
            {
                // X2 gives two upper-case digits per byte, so {0x0A, 0xFF} becomes "0AFF"; this is
                // the inverse of ByteStreamToByteArray for even-length input.
                sb.Append(string.Format("{0:X2}", rba[i]));
            }

            return sb.ToString();
        }

        //Now Int Conversions-------------

        //Returns an array of 32 bit integers. Int32.
        public static Int32[] ByteStreamToInt32Array(String rawData, Int32 dataNibbleLength)
        {
            Int32[] returnData = new Int32[rawData.Length / 2];

            for (int i = 0; !(i > (rawData.Length - 1)); i = i + 2)
            {
                // Each digit pair becomes one Int32 in 0-255, so "0AFF" gives {10, 255}; as in
                // ByteStreamToByteArray, the input length must be even.
                returnData[i / 2] = int.Parse(rawData.Substring(i, 2), System.Globalization.NumberStyles.HexNumber);
            }

            return returnData;
        }

        public static string Int32ArrayToByteStream(int[] intArray, int dataNibbleLength)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(intArray.Length * 2);
            for (int i = 0; i < intArray.Length; i++)
            {
                // X2 is a minimum width, not a limit: values up to 255 take two digits, but 300
                // writes "12C" and a negative value writes eight digits, which shifts every later
                // pair.
                sb.Append(string.Format("{0:X2}", intArray[i]));
            }

            return sb.ToString();
        }

        // The intended use of this method -in .NET- is to read the current long value and also to take appropriate action when the long bounces over to negative.
        public static int HexToInt32(string rawData, int dataNibbleLength)
        {
            // HexNumber reads the digits as a raw bit pattern, so "7FFFFFFF" gives 2147483647 but
            // "80000000" comes back as a negative int and is rejected below. A value that needs
            // more than 32 bits makes int.Parse throw OverflowException.
            int returnData = int.Parse(rawData, System.Globalization.NumberStyles.HexNumber);
            if (returnData < 0)
                throw new Exception("HexToInt32: Hex number too large for int32.");

            return returnData;
        }

        public static float ByteStreamToFloat(String rawData, Int32 dataNibbleLength)
        {
            // A float is 32 bits, so exactly eight hex digits (four bytes) are required, and the
            // bytes go to BitConverter in the order written.
            if (rawData.Length == 8) {
                    byte[] returnData = ByteStreamToByteArray(rawData, 4);
                    // BitConverter.ToSingle reads the bytes in the machine's byte order, so on a
                    // little-endian machine "0000803F" gives 1.0f.
                    float returnFloat = BitConverter.ToSingle(returnData, 0);
                    return returnFloat;
            }
                else
                    throw new Exception("ByteStreamToFloat: The Length of bytestream must be 8.");
        }

        /// <summary> Method for converting from a host float value to a byte stream, which enables transport with Converter Rules.
        /// 
        /// Initial Use: Conversion of actual weight, which fails to convert precisely (and thus fails to find a match in SSTEPS) using the existing interger converter.
        /// </summary>
        public static string FloatToByteStream(float iof, int dataNibbleLength)
        {
            // BitConverter.GetBytes uses the machine's byte order, so on a little-endian machine
            // 1.0f becomes "0000803F", which ByteStreamToFloat reads back as 1.0f.
            byte[] floatBytes = BitConverter.GetBytes(iof);
            return ByteArrayToByteStream(floatBytes, dataNibbleLength);
        }

        // The intended use of this method -in .NET- is to read the current long value and also to take appropriate action when the long bounces over to negative.
        public static long HexToLong(string rawData, int dataNibbleLength)
        {
            // Works as HexToInt32 does but at 64 bits: a sixteen-digit value starting with 8 to F
            // parses as negative and is rejected below.
            long returnData = long.Parse(rawData, System.Globalization.NumberStyles.HexNumber);
            if (returnData < 0)
                throw new Exception("HexToLong: Hex number too large for long.");

            return returnData;
        }

        public static String Int32ToHexSigned(Int32 iof, int dataNibbleLength)
        {
            // A width of zero skips the two's-complement step, and LongToHex then pads the
            // negative value to a whole byte itself, so -1 gives "FF".
            if (iof < 0 && dataNibbleLength != 0)
            {
                // Two's complement at the given width. With 4 nibbles, -1 becomes 65536 - 1 =
                // 65535, then "FFFF". The math is done in 64 bits so a width of 8 fits.
                Int32 dnl = dataNibbleLength * 4; //convert nibble count to max bit size of data.
                Int64 largestValue = (Int64) Math.Pow(2, dnl) - 1;
                return LongToHex(largestValue + 1 + iof, dataNibbleLength);
            }
            return LongToHex(iof, dataNibbleLength);
        }

        public static Int32 HexSignedToInt32(string rawData, int dataNibbleLength)
        {
            // The bit width comes from dataNibbleLength when it is given, otherwise from the
            // input's length, so "FFFE" with 0 means 16 bits.
            int dnl = rawData.Length * 4;
            
            if (dataNibbleLength != 0)
            {
                dnl = dataNibbleLength * 4;
            }

            
            // maxPositive is the largest value with the sign bit clear, 32767 at 16 bits; any
            // reading above it stands for a negative number in two's complement.
            Int32 maxPositive = (int) Math.Pow(2, dnl - 1) - 1;
            Int32 readIn = int.Parse(rawData, System.Globalization.NumberStyles.HexNumber);

            if (readIn > maxPositive)
            {
                Int32 largestValue = (int) Math.Pow(2, dnl) - 1;
                // Subtracts 2^width from the reading: for "FFFE" at 16 bits, (65535 - 65534 + 1) *
                // -1 = -2.
                Int32 negativeNumber = (largestValue - readIn + 1) * (-1);
                return negativeNumber;
            }
            else
            {
                return readIn;
            }
        }


        public static Int32 HexLittleEndianSignedToInt32(string rawData, int dataNibbleLength)
        {
            // Reverses the byte pairs first and then reads the result as signed, so "FEFF" becomes
            // "FFFE", which is -2 at 16 bits.
            return HexSignedToInt32(hexStringSwitchByteOrder(rawData), dataNibbleLength);
        }

        public static Int32 HexLittleEndianToInt32(string rawData, int dataNibbleLength)
        {
            // Little-endian input is put into normal order before parsing, so "3412" becomes
            // "1234", which is 4660. No sign width is applied here, only HexNumber's bit-pattern
            // reading.
            rawData = hexStringSwitchByteOrder(rawData);
            Int32 returnData = int.Parse(rawData, System.Globalization.NumberStyles.HexNumber);
            return returnData;
        }

        private static String hexStringSwitchByteOrder(string input)
        {
            string output = "";
            // Copies digit pairs from the end to the front, reversing the byte order, so
            // "12345678" becomes "78563412". With an odd length the loop stops before index 0, so
            // the leading digit is not copied.
            for (int i = input.Length - 2; !(i < 0); i = i - 2)
            {
                output = output + input.Substring(i, 2);
            }
            return output;
        }

        //Assume a string of format 0F0C0A02, returning FCA2. Keeps the second nibble of each byte.
        private static String bcdStringCompress(string input) {
            string output = "";
            // Takes the second character of each pair. The input must have even length, since an
            // odd length makes Substring(i + 1, 1) run past the end.
            for (int i = 0; i < input.Length; i = i + 2) {
            output = output + input.Substring(i + 1, 1);               
            }
            
            return output;
        
		}

        //Assume a string of format FCA2, returning 0F0C0A02. Prepends a zero to each nibble
        private static String bcdStringExpand(string input) {
            string output = "";
            // Each character becomes a pair with a leading zero, so the output is twice the input
            // length; this is the inverse of bcdStringCompress.
            for (int i = 0; i < input.Length; i++)
            {
                output = output + "0" + input.Substring(i, 1);
            }
            
            return output;
        
		}
 
        public static String BCDToHex(String rawData, int dataNibbleLength)
        {
              // Only the low nibble of each byte survives, so "1F" becomes "F"; a round trip
              // through HexToBCD restores the input only when every high nibble was 0.
              return bcdStringCompress(rawData);
        }
       
        public static String HexToBCD(String rawData, int dataNibbleLength)
        {
             return bcdStringExpand(rawData);
        }
 

        public static String HexToHexSwap(String rawData, int dataNibbleLength)
        {
            // Swapping byte order is its own inverse, so HexToHexSwap and HexSwapToHex share one
            // helper, and applying either twice restores the input.
            return hexStringSwitchByteOrder(rawData);
        }
        public static String HexSwapToHex(String rawData, int dataNibbleLength)
        {
            return hexStringSwitchByteOrder(rawData);
        }
        
        public static String Int32ToHexLittleEndian(Int32 iof, int dataNibbleLength)
        {
            // Formats at the requested width first so that the swap acts on whole bytes: 4660 with
            // width 4 gives "1234", then "3412". With width 0, LongToHex also pads to whole bytes.
            string bigEndian = Int32ToHex(iof, dataNibbleLength);
            return hexStringSwitchByteOrder(bigEndian);
        }

        public static String HexToBase2(string inputData, int dataNibbleLength)
        {
            string finalStringValue = "";
            System.Text.StringBuilder base2StringBuilder = new System.Text.StringBuilder();
            char[] hexCharArray = inputData.ToCharArray();
            int i = 0;
            String hc;
            // Expands each hex digit to four binary digits, so "A5" gives "10100101". Only '0'-'9'
            // and upper-case 'A'-'F' match; any other character, lower case included, adds nothing
            // to the output.
            while (i < hexCharArray.Length)
            {
                hc = hexCharArray[i].ToString();
                switch (hc)
                {
                    case "0":
                        base2StringBuilder.Append("0000");
                        break;
                    case "1":
                        base2StringBuilder.Append("0001");
                        break;
                    case "2":
                        base2StringBuilder.Append("0010");
                        break;
                    case "3":
                        base2StringBuilder.Append("0011");
                        break;
                    case "4":
                        base2StringBuilder.Append("0100");
                        break;
                    case "5":
                        base2StringBuilder.Append("0101");
                        break;
                    case "6":
                        base2StringBuilder.Append("0110");
                        break;
                    case "7":
                        base2StringBuilder.Append("0111");
                        break;
                    case "8":
                        base2StringBuilder.Append("1000");
                        break;
                    case "9":
                        base2StringBuilder.Append("1001");
                        break;
                    case "A":
                        base2StringBuilder.Append("1010");
                        break;
                    case "B":
                        base2StringBuilder.Append("1011");
                        break;
                    case "C":
                        base2StringBuilder.Append("1100");
                        break;
                    case "D":
                        base2StringBuilder.Append("1101");
                        break;
                    case "E":
                        base2StringBuilder.Append("1110");
                        break;
                    case "F":
                        base2StringBuilder.Append("1111");
                        break;
                }
                i++;
            }
            finalStringValue = base2StringBuilder.ToString();
            return finalStringValue;
        }

        public static String Base2ToHex(string inputData, int dataNibbleLength)
        {
            string finalStringValue = "";
            System.Text.StringBuilder base2StringBuilder = new System.Text.StringBuilder();
            char[] hexCharArray = inputData.ToCharArray();
            int i = 0;
            // Consumes the input four binary digits at a time, giving one hex digit per group, so
            // "10100101" gives "A5". The length must be a multiple of four or the index reads past
            // the end, and a group that is not all 0s and 1s adds nothing.
            while (!(i > hexCharArray.Length - 1))
            {
                switch (hexCharArray[i].ToString() + hexCharArray[i + 1].ToString() + hexCharArray[i + 2].ToString() + hexCharArray[i + 3].ToString())
                {
                    case "0000":
                        base2StringBuilder.Append("0");
                        break;
                    case "0001":
                        base2StringBuilder.Append("1");
                        break;
                    case "0010":
                        base2StringBuilder.Append("2");
                        break;
                    case "0011":
                        base2StringBuilder.Append("3");
                        break;
                    case "0100":
                        base2StringBuilder.Append("4");
                        break;
                    case "0101":
                        base2StringBuilder.Append("5");
                        break;
                    case "0110":
                        base2StringBuilder.Append("6");
                        break;
                    case "0111":
                        base2StringBuilder.Append("7");
                        break;
                    case "1000":
                        base2StringBuilder.Append("8");
                        break;
                    case "1001":
                        base2StringBuilder.Append("9");
                        break;
                    case "1010":
                        base2StringBuilder.Append("A");
                        break;
                    case "1011":
                        base2StringBuilder.Append("B");
                        break;
                    case "1100":
                        base2StringBuilder.Append("C");
                        break;
                    case "1101":
                        base2StringBuilder.Append("D");
                        break;
                    case "1110":
                        base2StringBuilder.Append("E");
                        break;
                    case "1111":
                        base2StringBuilder.Append("F");
                        break;
                }
                i = i + 4;
            }
            finalStringValue = base2StringBuilder.ToString();
            return finalStringValue;
        }

        public static String Int32ToHex(Int32 iof, Int32 dataNibbleLength)
        {
            // Widening to long lets one formatter serve both sizes, so 255 with width 4 gives
            // "00FF".
            return LongToHex(iof, dataNibbleLength);
        }

        //Translates from int type object of any sign and size to display value, depending on the byte stream spec'd in Converter Rules. This method is the inverse of HEXSIGNEDTOINT32
        public static String LongToHex(long iof, int dataNibbleLength)
        {
            // A nonzero width is checked for range first: a non-negative value must be below
            // 2^(4n), and a negative one must have magnitude below 2^(4n-1). With n = 2, 255
            // passes and 256 throws, while -127 passes and -128 throws.
            if (dataNibbleLength != 0) {
            if (iof >= 0 & iof >= (Math.Pow(2, (dataNibbleLength * 4))))
            {
                throw new Exception("LongToHex: dataNibbleLength specified is insufficient to fit data");
            }
            else if (iof < 0 & Math.Abs(iof) >= (Math.Pow(2, (dataNibbleLength * 4) - 1)))
            {
                throw new Exception("LongToHex: dataNibbleLength specified is insufficient to fit signed data");
            }
            else {
                // Any width above 16 passes both range tests for a value of type long, so it is
                // this check that rejects it.
                if (dataNibbleLength > 16) {
                    throw new Exception("LongToHex: dataNibbleLength may not exceed 16.");
                }
            }}
            string hexString = "";
            if (dataNibbleLength == 1)
            {
                // X formats a negative long as its sixteen-digit two's-complement pattern, so
                // keeping the last n characters gives the n-nibble form: -1 at width 4 becomes
                // "FFFF", and -127 at width 2 becomes "81". For values in range, only these sign
                // digits are dropped.
                hexString = String.Format("{0:X1}", iof);
                //If because .NET can't make a short string
                hexString = hexString.Substring(hexString.Length - 1);
            }
            else if (dataNibbleLength == 2)
            {
                hexString = String.Format("{0:X2}", iof);
                hexString = hexString.Substring(hexString.Length - 2);
            }
            else if (dataNibbleLength == 3)
            {
                hexString = String.Format("{0:X3}", iof);
                hexString = hexString.Substring(hexString.Length - 3);
            }
            else if (dataNibbleLength == 4)
            {
                hexString = String.Format("{0:X4}", iof);
                hexString = hexString.Substring(hexString.Length - 4);
            }
            else if (dataNibbleLength == 5)
            {
                hexString = String.Format("{0:X5}", iof);
                hexString = hexString.Substring(hexString.Length - 5);
            }
            else if (dataNibbleLength == 6)
            {
                hexString = String.Format("{0:X6}", iof);
                hexString = hexString.Substring(hexString.Length - 6);
            }
            else if (dataNibbleLength == 7)
            {
                hexString = String.Format("{0:X7}", iof);
                hexString = hexString.Substring(hexString.Length - 7);
            }
            else if (dataNibbleLength == 8)
            {
                hexString = String.Format("{0:X8}", iof);
                hexString = hexString.Substring(hexString.Length - 8);
            }
            else if (dataNibbleLength == 9)
            {
                hexString = String.Format("{0:X9}", iof);
                hexString = hexString.Substring(hexString.Length - 9);
            }
            else if (dataNibbleLength == 10)
            {
                hexString = String.Format("{0:X10}", iof);
                hexString = hexString.Substring(hexString.Length - 10);
            }
            else if (dataNibbleLength == 11)
            {
                hexString = String.Format("{0:X11}", iof);
                hexString = hexString.Substring(hexString.Length - 11);
            }
            else if (dataNibbleLength == 12)
            {
                hexString = String.Format("{0:X12}", iof);
                hexString = hexString.Substring(hexString.Length - 12);
            }
            else if (dataNibbleLength == 13)
            {
                hexString = String.Format("{0:X13}", iof);
                hexString = hexString.Substring(hexString.Length - 13);
            }
            else if (dataNibbleLength == 14)
            {
                hexString = String.Format("{0:X14}", iof);
                hexString = hexString.Substring(hexString.Length - 14);
            }
            else if (dataNibbleLength == 15)
            {
                hexString = String.Format("{0:X15}", iof);
                hexString = hexString.Substring(hexString.Length - 15);
            }
            else if (dataNibbleLength == 16)
            {
                hexString = String.Format("{0:X16}", iof);
                hexString = hexString.Substring(hexString.Length - 16);
            }
            // The string is still empty only when no width branch matched, which is the case for a
            // width of zero.
            if (!hexString.Equals(""))
                return hexString;

            //Pad out to nearest significant nibble, if dataNibbleLength was zero, or this hex string is too far off the 
            //anticipated string. The code still needs to be able to handle excess digits, so we don't want to restrict lengths exactly.
            if (Math.Abs(iof) < Math.Pow(2, 8))
            {
                // With no width, the value is padded to the smallest whole number of bytes that
                // holds its magnitude: 300 gives "012C", 70000 gives "011170", and -1 gives "FF",
                // since the sign digits are trimmed as above.
                hexString = String.Format("{0:X2}", iof);
                hexString = hexString.Substring(hexString.Length - 2);
            }
            else if (Math.Abs(iof) < Math.Pow(2, 16))
            {
                hexString = String.Format("{0:X4}", iof);
                hexString = hexString.Substring(hexString.Length - 4);
            }
            else if (Math.Abs(iof) < Math.Pow(2, 24))
            {
                hexString = String.Format("{0:X6}", iof);
                hexString = hexString.Substring(hexString.Length - 6);
            }
            else if (Math.Abs(iof) < Math.Pow(2, 32))
            {
                hexString = String.Format("{0:X8}", iof);
                hexString = hexString.Substring(hexString.Length - 8);
            }
            else if (Math.Abs(iof) < Math.Pow(2, 40))
            {
                hexString = String.Format("{0:X10}", iof);
                hexString = hexString.Substring(hexString.Length - 10);
            }
            else if (Math.Abs(iof) < Math.Pow(2, 48))
            {
                hexString = String.Format("{0:X12}", iof);
                hexString = hexString.Substring(hexString.Length - 12);
            }
            else if (Math.Abs(iof) < Math.Pow(2, 56))
            {
                hexString = String.Format("{0:X14}", iof);
                hexString = hexString.Substring(hexString.Length - 14);
            }
            else if (Math.Abs(iof) < Math.Pow(2, 64))
            {
                // Math.Abs of any long other than long.MinValue, for which it throws
                // OverflowException, is below 2^64, so this branch takes every remaining value.
                hexString = String.Format("{0:X16}", iof);
                hexString = hexString.Substring(hexString.Length - 16);
            }
            return hexString;
        }

        public static string PackedTimeToString(int packedTime)
        {
            // The input is minutes since midnight, and both 0 and 1440 are accepted; anything
            // outside 0-1440 throws.
            if (packedTime > (24 * 60) || packedTime < 0) //2*12 = 24
                throw new Exception("packedTime out of range 0 -1440");
            // Integer division splits the minutes into hours and minutes, so 780 gives 13 and 0.
            int hours = packedTime / 60;
            int minutes = packedTime - (hours * 60);
            String timeOfDay = "AM";
            // Converts to a 12-hour clock: 0 gives "12:00 AM", 720 gives "12:00 PM", 780 gives
            // "01:00 PM", and 1440 gives hour 24, which becomes "12:00 PM".
            if (hours == 0) // No clock time of 00 for Hours
                hours = 12;
            else if (hours >= 12)
            {
                if (hours > 12)
                    hours = hours - 12;
                timeOfDay = "PM";
            }

            // D2 pads hours and minutes to two digits, so 545 gives "09:05 AM".
            return string.Format("{0:D2}:{1:D2} {2}", hours, minutes, timeOfDay);
        }

        //The expected use of this method (as a translation rule) converts digitized object values to ASCII output expected by a receiving app.
        public static string HexToDecimal(string inputData, int dataNibbleLength)
        {
            string finalStringValue = "";
            System.Text.StringBuilder returnValue = new System.Text.StringBuilder();
            char[] hexCharArray = inputData.ToCharArray();
            int i = 0;
            string workingString;
            // Each hex digit pair is written as its decimal value with no separator or padding, so
            // "0A1F" gives "1031" and "05FF" gives "5255"; an odd final digit is ignored.
            while (i < hexCharArray.Length - 1)
            {
                workingString = hexCharArray[i].ToString() + hexCharArray[i + 1].ToString();
                int byteValue = int.Parse(workingString, System.Globalization.NumberStyles.HexNumber);
                returnValue.Append(byteValue.ToString());
                i = i + 2;
            }
            finalStringValue = returnValue.ToString();
            return finalStringValue;
        }

        public static string HexToASCII(string inputData, int dataNibbleLength)
        {
            string finalStringValue = "";
            System.Text.StringBuilder returnValue = new System.Text.StringBuilder();
            char[] hexCharArray = inputData.ToCharArray();
            int i = 0;
            string workingString;
            char asciiEquivalent;
            while (i < hexCharArray.Length - 1)
            {
                // Each pair becomes one character with that code, so "4869" gives "Hi"; this
                // undoes stringToASCII for ASCII text. An odd final digit is ignored, and a
                // non-hex pair throws FormatException.
                workingString = hexCharArray[i].ToString() + hexCharArray[i + 1].ToString();
                int charCode = int.Parse(workingString, System.Globalization.NumberStyles.HexNumber);
                asciiEquivalent = (char)charCode;
                int debugChar = asciiEquivalent;
                returnValue.Append(asciiEquivalent);
                i = i + 2;

            }
            finalStringValue = returnValue.ToString();
            return finalStringValue;
        }
    }
}
