/*
 * Tests the Kaydet button end to end: edited fields reach the ini file with a success box, and a
 * file that cannot be written gives an error box.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace AlvaVan.Tests
{
    public class FrmAyarlarTests
    {
        /// <summary>
        /// The spaces around the server name show that saving trims it. The result is the caption
        /// and text of the box the click opens.
        /// </summary>
        static string KaydeteBas()
        {
            using (FrmAyarlar frm = new FrmAyarlar())
            {
                frm.Show();
                TestYardimcisi.Bul<TextBox>(frm, "txtSunucuAdi").Text = " YENİ SUNUCU ";
                return TestYardimcisi.AcilanPencereyiKapat(TestYardimcisi.Bul<Button>(frm, "btnKaydet").PerformClick);
            }
        }

        [Fact]
        public void KaydetDuzenlenenDegerleriDosyayaYazar()
        {
            TestYardimcisi.IniYaz("[MikroSysBaglanti]\nDataSource=ESKİ\nUserID=sa\n");
            Assert.True(Ayarlar.InitializeSettings());

            Assert.Equal("Bilgi|Ayarlar kaydedildi.", KaydeteBas());

            IniFile ini = new IniFile(TestYardimcisi.IniYolu);
            Assert.Equal("YENİ SUNUCU", ini.IniReadValue("MikroSysBaglanti", "DataSource"));
            Assert.Equal("sa", ini.IniReadValue("MikroSysBaglanti", "UserID"));
        }

        [Fact]
        public void KaydedilemeyenAyarlarHataVerir()
        {
            File.Delete(TestYardimcisi.IniYolu);
            // A folder with the ini file's name makes writing fail. The finally block removes it
            // so later tests can use the file.
            Directory.CreateDirectory(TestYardimcisi.IniYolu);
            try
            {
                string mesaj = KaydeteBas();
                Assert.StartsWith("Hata|Ayarlar kaydedilirken bir hata oluştu.", mesaj);
                Assert.DoesNotContain("Bilgi|", mesaj);
            }
            finally
            {
                Directory.Delete(TestYardimcisi.IniYolu);
            }
        }
    }
}
