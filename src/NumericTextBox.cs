using System;
using System.Windows.Forms;
using System.Globalization;

namespace AlvaVan
{
    public class NumericTextBox : TextBox
    {
        bool _allowSpace = false;

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Let the base class do it's thing
            base.OnKeyPress(e);

            // Retrieve the NumberFormatInfo structure for the current
            // culture to get the NegativeSign, NumberGroupSeparator, 
            // and NumberDecimalSeparator properties for the culture.
            System.Globalization.NumberFormatInfo formatInfo = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
            string strDecSeparator = formatInfo.NumberDecimalSeparator;
            string strGroupSeparator = formatInfo.NumberGroupSeparator;
            string strNegativeSign = formatInfo.NegativeSign;

            // Cultures using a no-break space as group separator get a plain space instead, since
            // that is what the keyboard types.
            if (strGroupSeparator == '\u00A0'.ToString())
            {
                strGroupSeparator = " ";
            }

            // Allow digits (0-9), the decimal separator,
            // the group separator, the negative sign,
            // backspace and control shortcuts (Ctrl+A, Ctrl+C, Ctrl+V, Ctrl+X).
            string strKeyChar = e.KeyChar.ToString();
            // Only single keystrokes are filtered; pasted text and repeated or misplaced
            // separators still get through.
            if ((!char.IsDigit(e.KeyChar))
                && (!strKeyChar.Equals(strDecSeparator))
                && (!strKeyChar.Equals(strGroupSeparator))
                && (!strKeyChar.Equals(strNegativeSign))
            // Backspace = 8, Ctrl+C = 3, Ctrl+V = 22
                && (!char.IsControl(e.KeyChar)))
            {
                // A space passes only when AllowSpace is set, or when it is already the group
                // separator.
                if (!_allowSpace || e.KeyChar != ' ')
                {
                    //Do not process it if not isnumeric. 
                    e.Handled = true;
                }
            }
        }

        public int IntValue
        {
            get
            {
                // Throws FormatException on empty text or on separators and spaces the key filter
                // allowed.
                return int.Parse(this.Text);
            }
        }

        public decimal DecimalValue
        {
            get
            {
                // Parses with the current culture, so group separators are accepted but an empty
                // box throws.
                return decimal.Parse(this.Text);
            }
        }

        public bool AllowSpace
        {
            get { return _allowSpace; }
            set { _allowSpace = value; }
        }
    }
}
