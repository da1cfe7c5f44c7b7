using System;
using System.Drawing;
using System.Windows.Forms;

namespace MADIe.Controls
{
    /// <summary>
    /// Checks the text of a name box. The unit stores one byte a character and shows printable
    /// ASCII; names it sends are padded with NUL bytes, which count as the end of the text.
    /// </summary>
    public class InputValidation
    {
        /// <summary>
        /// Windows file name characters that a file on the flash drive can't hold.
        /// </summary>
        private const string InvalidFileNameChars = "\\/:*?\"<>|";

        /// <summary>
        /// A channel line (8 characters) or a preset name (18): printable ASCII, no longer than
        /// the box's MaxLength. An invalid box is tinted.
        /// </summary>
        public bool PairLabelValidate(TextBox tb)
        {
            string text = tb.Text.TrimEnd('\0');
            bool valid = text.Length <= tb.MaxLength;
            foreach (char c in text)
            {
                if (c < ' ' || c > '~')
                    valid = false;
            }
            tb.BackColor = valid ? SystemColors.Window : Color.MistyRose;
            return valid;
        }

        /// <summary>
        /// A settings file name on the flash drive: a valid label that a Windows file name can
        /// hold.
        /// </summary>
        public bool FileNameValidate(TextBox tb)
        {
            bool valid = PairLabelValidate(tb) && tb.Text.IndexOfAny(InvalidFileNameChars.ToCharArray()) < 0;
            tb.BackColor = valid ? SystemColors.Window : Color.MistyRose;
            return valid;
        }
    }
}
