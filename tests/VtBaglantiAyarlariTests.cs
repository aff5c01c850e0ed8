/*
 * Tests the connection-settings control through FrmAyarlar: it shows stored Ayarlar values,
 * switches between field mode and custom-string mode, copies edits back, and runs connection tests
 * against a server at 127.0.0.1. Each test sets the static fields before opening a form, and xUnit
 * calls Dispose after each test to close it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AlvaVan.Tests
{
    public class VtBaglantiAyarlariTests : IDisposable
    {
        readonly string _sunucu = "127.0.0.1," + Environment.GetEnvironmentVariable("SQLSERVER_STUB_PORT");
        FrmAyarlar _frm;

        /// <summary>
        /// Ayarlar is filled before the form is created, so the control shows these values.
        /// </summary>
        FrmAyarlar PencereyiAc(string sunucu, string kullanici, string sifre, string veritabani, string baglantiCumlesi)
        {
            Ayarlar.MikroSysSunucuAdi = sunucu;
            Ayarlar.MikroSysKullaniciAdi = kullanici;
            Ayarlar.MikroSysSifre = sifre;
            Ayarlar.MikroSysVeritabaniAdi = veritabani;
            Ayarlar.ConnectionString = baglantiCumlesi;
            _frm = new FrmAyarlar();
            _frm.Show();
            return _frm;
        }

        T Bul<T>(string ad) where T : Control
        {
            return TestYardimcisi.Bul<T>(_frm, ad);
        }

        string Tikla(string dugme)
        {
            return TestYardimcisi.AcilanPencereyiKapat(Bul<Button>(dugme).PerformClick);
        }

        /// <summary>
        /// Each test opens exactly one form, and disposing it here keeps windows from piling up
        /// across tests.
        /// </summary>
        public void Dispose()
        {
            _frm.Dispose();
        }

        [Fact]
        public void EkranKayitliAyarlariGosterirVeGeriAtar()
        {
            PencereyiAc("SUNUCU", "sa", "Şifre", "MIKRO_DB", "");
            CheckBox ozel = Bul<CheckBox>("chbOzelBaglantiCumlesi");
            TextBox cumle = Bul<TextBox>("txtConnectionString");
            Assert.Equal("SUNUCU", Bul<TextBox>("txtSunucuAdi").Text);
            Assert.Equal("sa", Bul<TextBox>("txtKullaniciAdi").Text);
            Assert.Equal("Şifre", Bul<TextBox>("txtSifre").Text);
            Assert.Equal("MIKRO_DB", Bul<ComboBox>("cmbVeritabaniAdi").Text);
            Assert.False(ozel.Checked);
            Assert.False(Bul<Panel>("pnlBaglantiCumlesi").Visible);

            // Checking the box builds the custom string from the fields and hides the field panel;
            // unchecking it empties the string again.
            ozel.Checked = true;
            Assert.Equal("Data Source=SUNUCU;Initial Catalog=MIKRO_DB;User ID=sa;Password=Şifre", cumle.Text);
            Assert.False(Bul<Panel>("pnlBaglantiAyarlari").Visible);
            ozel.Checked = false;
            Assert.Equal("", cumle.Text);

            // AyarlariAta trims the values as it copies them back into Ayarlar.
            Bul<TextBox>("txtKullaniciAdi").Text = "  yeni  ";
            cumle.Text = " Data Source=X ";
            _frm.Controls.OfType<UserControls.VtBaglantiAyarlari>().Single().AyarlariAta();
            Assert.Equal("yeni", Ayarlar.MikroSysKullaniciAdi);
            Assert.Equal("Data Source=X", Ayarlar.ConnectionString);
        }

        [Fact]
        public void KayitliOzelCumleIleOzelCumleKipindeAcilir()
        {
            // A non-empty stored ConnectionString opens the form in custom-string mode.
            PencereyiAc("SUNUCU", "sa", "p", "DB", "Data Source=Y;User ID=a;Password=b");
            Assert.True(Bul<CheckBox>("chbOzelBaglantiCumlesi").Checked);
            Assert.True(Bul<Panel>("pnlBaglantiCumlesi").Visible);
            Assert.False(Bul<Panel>("pnlBaglantiAyarlari").Visible);
            Assert.Equal("Data Source=Y;User ID=a;Password=b", Bul<TextBox>("txtConnectionString").Text);
        }

        [Fact]
        public void AlanlarlaBaglantiTestiVeritabanlariniListeler()
        {
            PencereyiAc(_sunucu, "testkullanici", "Test Şifre 1", "", "");
            ComboBox veritabanlari = Bul<ComboBox>("cmbVeritabaniAdi");

            // A successful test fills the database list with the server's databases; a failed one
            // empties it.
            Assert.Equal("Bilgi|Bağlantı testi başarılı.", Tikla("btnBaglantiTesti1"));
            Assert.Equal(new[] { "master", "MIKRO_TEST", "STOK_2026" }, veritabanlari.Items.Cast<string>());

            Bul<TextBox>("txtSifre").Text = "yanlış";
            Assert.Equal("Uyarı|Bağlantı testi başarısız!", Tikla("btnBaglantiTesti1"));
            Assert.Empty(veritabanlari.Items);
        }

        [Fact]
        public void OzelCumleIleBaglantiTesti()
        {
            PencereyiAc("", "", "", "", "Data Source=" + _sunucu + ";Initial Catalog=STOK_2026;User ID=testkullanici;Password=Test Şifre 1");
            Assert.Equal("Bilgi|Bağlantı testi başarılı.", Tikla("btnBaglantiTesti2"));

            // A string with a segment that has no '=' is reported as a failed test in a warning
            // box, not as an exception.
            Bul<TextBox>("txtConnectionString").Text = "Data Source=" + _sunucu + ";Bozuk";
            Assert.Equal("Uyarı|Bağlantı testi başarısız!", Tikla("btnBaglantiTesti2"));
        }
    }
}
