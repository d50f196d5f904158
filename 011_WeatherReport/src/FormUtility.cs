using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace FormUtility
{
    /// <summary>
    /// Static helpers the screens share: finding controls by name, bit strings read from the field
    /// units, program names and saved files.
    /// </summary>
    public class Utility
    {
        /// <summary>
        /// The control of that name in the collection or in any control within it; null if none.
        /// </summary>
        public static Control getControlFromCollection(Control.ControlCollection controls, string controlName)
        {
            Control[] found = controls.Find(controlName, true);
            return found.Length > 0 ? found[0] : null;
        }

        /// <summary>
        /// The files in the folder that match the pattern; none when the folder does not exist.
        /// </summary>
        public static FileInfo[] getListOfSavedFiles(string folder, string pattern)
        {
            DirectoryInfo dir = new DirectoryInfo(folder);
            if (!dir.Exists)
                return new FileInfo[0];
            return dir.GetFiles(pattern);
        }

        /// <summary>
        /// A name that can be used as a file or folder name on Windows.
        /// </summary>
        public static bool IsFilenameValid(string name)
        {
            if (name == null || name.Trim().Length == 0)
                return false;
            foreach (char c in name)
                if (c < ' ' || "<>:\"/\\|?*".IndexOf(c) >= 0)
                    return false;
            return true;
        }

        /// <summary>
        /// Breaks a long list into lines: after a separator, the insert (a line break) is put in
        /// when the next item would take the line past lineLength characters.
        /// </summary>
        public static string insertStringBetweenLines(int lineLength, string separator, string insert, string text)
        {
            string[] items = text.Split(new string[] { separator }, StringSplitOptions.None);
            StringBuilder sb = new StringBuilder();
            int lineStart = 0;
            for (int i = 0; i < items.Length; i++)
            {
                if (i > 0)
                {
                    sb.Append(separator);
                    if (sb.Length - lineStart + items[i].Length > lineLength)
                    {
                        sb.Append(insert);
                        lineStart = sb.Length;
                    }
                }
                sb.Append(items[i]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// The number at the start of a reading, without the unit that follows it ("72.5 F" gives
        /// "72.5").
        /// </summary>
        public static string stripNonNumericSuffix(string text)
        {
            int end = text.Length;
            while (end > 0 && !char.IsDigit(text[end - 1]))
                end--;
            return text.Substring(0, end).Trim();
        }

        /// <summary>
        /// Index of a bit in a string of '0' and '1'; with bit0AtRight, bit 0 is the last
        /// character.
        /// </summary>
        private static int bitIndex(string bits, int bit, bool bit0AtRight)
        {
            return bit0AtRight ? bits.Length - 1 - bit : bit;
        }

        public static bool fetchBit(string bits, int bit)
        {
            return fetchBit(bits, bit, true);
        }

        public static bool fetchBit(string bits, int bit, bool bit0AtRight)
        {
            int i = bitIndex(bits, bit, bit0AtRight);
            return i >= 0 && i < bits.Length && bits[i] == '1';
        }

        /// <summary>
        /// The bit string with one bit set or cleared; a short string is first widened with '0's.
        /// </summary>
        public static string updateBitString(string bits, int bit, bool value, bool bit0AtRight)
        {
            if (bits.Length <= bit)
                bits = bit0AtRight ? bits.PadLeft(bit + 1, '0') : bits.PadRight(bit + 1, '0');
            char[] chars = bits.ToCharArray();
            chars[bitIndex(bits, bit, bit0AtRight)] = value ? '1' : '0';
            return new string(chars);
        }

        public static void updateCheckBox(string bits, int bit, bool bit0AtRight, CheckBox checkBox)
        {
            checkBox.Checked = fetchBit(bits, bit, bit0AtRight);
        }

        /// <summary>
        /// True when the text holds any character other than 0 (an alarm word with a bit set).
        /// </summary>
        public static bool IsAnyCharNonZero(string text)
        {
            foreach (char c in text)
                if (c != '0' && !char.IsWhiteSpace(c))
                    return true;
            return false;
        }

        /// <summary>
        /// Programs are grouped in clusters of four: 0 is "A1", 3 is "A4", 4 is "B1".
        /// </summary>
        public static string progNum0BasedToClusterProgString(int progNum0Based)
        {
            return ((char)('A' + progNum0Based / 4)).ToString() + (progNum0Based % 4 + 1);
        }

        public static int ClusterProgStringToProgNum0Based(string clusterProg)
        {
            clusterProg = clusterProg.Trim().ToUpper();
            return (clusterProg[0] - 'A') * 4 + int.Parse(clusterProg.Substring(1)) - 1;
        }

        /// <summary>
        /// Firmware version of the field unit whose code starts the text (e.g. 1.42), as kept in
        /// the unit table; 0 when the unit or its version is not known.
        /// </summary>
        public static decimal loadFieldUnitVersion(string unitCode)
        {
            DataBeans.Db_UnitTable unit = new DataBeans.Db_UnitTable();
            unit.setUnitCode(unitCode.Substring(0, 3));
            unit.load();
            return unit.getFieldVersionAsInt() / 100m;
        }
    }
}
