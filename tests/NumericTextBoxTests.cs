/*
 * Tests NumericTextBox key filtering and value reading under Turkish culture, through a subclass
 * that feeds keys to the protected OnKeyPress.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace AlvaVan.Tests
{
    public class NumericTextBoxTests
    {
        class DenemeKutusu : NumericTextBox
        {
            /// <summary>
            /// Returns true when the box swallows the key by setting Handled.
            /// </summary>
            public bool Engeller(char tus)
            {
                KeyPressEventArgs e = new KeyPressEventArgs(tus);
                OnKeyPress(e);
                return e.Handled;
            }
        }

        [Fact]
        public void YalnizSayiTuslariGecer()
        {
            using (TestYardimcisi.Kultur("tr-TR", "tr-TR"))
            using (DenemeKutusu kutu = new DenemeKutusu())
            {
                // Digits, both separators, minus and backspace pass; by default letters and spaces
                // are blocked.
                foreach (char tus in "7,.-\b")
                    Assert.False(kutu.Engeller(tus), "'" + tus + "'");
                Assert.True(kutu.Engeller('a'));
                Assert.True(kutu.Engeller(' '));

                // Ctrl+A, Ctrl+C, Ctrl+V, Ctrl+X: the edit control does these itself.
                foreach (char tus in "\u0001\u0003\u0016\u0018")
                    Assert.False(kutu.Engeller(tus), ((int)tus).ToString());

                // AllowSpace lets the space through but letters stay blocked.
                kutu.AllowSpace = true;
                Assert.False(kutu.Engeller(' '));
                Assert.True(kutu.Engeller('a'));
            }
        }

        [Fact]
        public void DegerlerMetindenOkunurBosKutuHataVerir()
        {
            using (TestYardimcisi.Kultur("tr-TR", "tr-TR"))
            using (NumericTextBox kutu = new NumericTextBox())
            {
                kutu.Text = "-42";
                Assert.Equal(-42, kutu.IntValue);
                // Under tr-TR, '.' groups thousands and ',' marks decimals, so the value is
                // 1234.5.
                kutu.Text = "1.234,5";
                Assert.Equal(1234.5m, kutu.DecimalValue);

                // An empty box is not read as zero: both properties throw FormatException.
                kutu.Text = "";
                Assert.Throws<FormatException>(() => kutu.IntValue);
                Assert.Throws<FormatException>(() => kutu.DecimalValue);
            }
        }
    }
}
