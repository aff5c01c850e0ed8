/*
 * Tests Ayarlar against the one ini file beside the exe: loading stored values and filling
 * defaults, saving and reloading, and building connection strings. Each test first writes the file
 * or sets the static fields it needs, because all tests share Ayarlar's static state.
 */
using Xunit;

namespace AlvaVan.Tests
{
    public class AyarlarTests
    {
        [Fact]
        public void YuklemeDosyadakiDegerleriVeVarsayilanlariVerir()
        {
            // Each value here checks one load rule: a FiyatSiraNo of 0, empty GrupIndexleri and
            // SatisFiyati1YaziciYolu entries, AvantajliFiyatSiraNo under RafEtiketBasimi, paths
            // with and without a trailing backslash, and Turkish letters that test UTF-8 reading.
            TestYardimcisi.IniYaz(
                "[GenelAyarlar]\nSubeNo=7\nGeciciDepoDegisimi=1\nFiyatSiraNo=0\n" +
                "[SonGuncellenenUrunler]\nAvantajFiyatiAciklama=İndirimli Şöyle Çığ\n" +
                "[RafEtiketBasimi]\nAvantajliFiyatSiraNo=3\nYaziciAgYolu=\\\\SUNUCU\\Yazici\nSatisFiyati1YaziciYolu=\n" +
                "[IBMKasaAktarimi]\nGrupIndexleri=\n" +
                "[InterKasaAktarimi]\nHaberlesmeYolu=C:\\Kasa\n" +
                "[WincorKasaAktarimi]\nHaberlesmeYolu=D:\\Wincor\\\n");

            Assert.True(Ayarlar.InitializeSettings());

            IniFile ini = new IniFile(TestYardimcisi.IniYolu);
            Assert.True(Ayarlar.GeciciDepoDegisimi);
            Assert.Equal(7, Ayarlar.SubeNo);
            Assert.Equal("İndirimli Şöyle Çığ", Ayarlar.AvantajFiyatiAciklama);
            Assert.Equal(3, Ayarlar.AvantajliFiyatSiraNo);
            // Loading copies AvantajliFiyatSiraNo from RafEtiketBasimi into GenelAyarlar and
            // overwrites the old key with KULLANILMIYOR, so initializing writes to the file as
            // well as reading it.
            Assert.Equal("3", ini.IniReadValue("GenelAyarlar", "AvantajliFiyatSiraNo"));
            Assert.Equal("KULLANILMIYOR", ini.IniReadValue("RafEtiketBasimi", "AvantajliFiyatSiraNo"));
            // An empty GrupIndexleri entry loads as 9, 10, 11, and that default is also written
            // back to the file as "9,10,11".
            Assert.Equal(new sbyte[] { 9, 10, 11 }, Ayarlar.GrupIndexleri);
            Assert.Equal("9,10,11", ini.IniReadValue("IBMKasaAktarimi", "GrupIndexleri"));
            // A missing trailing backslash is added (C:\Kasa becomes C:\Kasa\), and one that is
            // already there is not doubled.
            Assert.Equal("C:\\Kasa\\", Ayarlar.InterHaberlesmeYolu);
            Assert.Equal("D:\\Wincor\\", Ayarlar.WincorHaberlesmeYolu);
            // An empty SatisFiyati1YaziciYolu falls back to the YaziciAgYolu value.
            Assert.Equal("\\\\SUNUCU\\Yazici", Ayarlar.SatisFiyati1YaziciYolu);
            // A stored FiyatSiraNo of 0 loads as 1.
            Assert.Equal(1, Ayarlar.FiyatSiraNo);
        }

        [Fact]
        public void KaydedilenAyarlarTekrarOkunurVeYazilmayanAnahtarKalir()
        {
            // The file starts with only InitialCatalog, so the checks at the end show that saving
            // keeps this key and its value.
            TestYardimcisi.IniYaz("[GenelAyarlar]\nInitialCatalog=ALDARA_DB\n");
            Assert.True(Ayarlar.InitializeSettings());

            Ayarlar.SubeNo = 12;
            Ayarlar.GeciciDepoDegisimi = true;
            Ayarlar.MikroSysSunucuAdi = "SUNUCU\\ŞUBE";
            Ayarlar.ListelenecekUrunSayisi = 75;
            Assert.True(Ayarlar.TumAyarlariKaydet());

            // The fields are zeroed so that the reload below must bring the saved values back from
            // the file and cannot just leave them in memory.
            Ayarlar.SubeNo = 0;
            Ayarlar.GeciciDepoDegisimi = false;
            Ayarlar.MikroSysSunucuAdi = "";
            Ayarlar.ListelenecekUrunSayisi = 0;
            Assert.True(Ayarlar.InitializeSettings());

            Assert.Equal(12, Ayarlar.SubeNo);
            Assert.True(Ayarlar.GeciciDepoDegisimi);
            Assert.Equal("SUNUCU\\ŞUBE", Ayarlar.MikroSysSunucuAdi);
            Assert.Equal(75, Ayarlar.ListelenecekUrunSayisi);
            Assert.Equal("ALDARA_DB", Ayarlar.AldaraVeritabaniAdi);
            Assert.Equal("ALDARA_DB", new IniFile(TestYardimcisi.IniYolu).IniReadValue("GenelAyarlar", "InitialCatalog"));
        }

        [Fact]
        public void BaglantiCumlesiAlanlardanYaDaOzelCumledenKurulur()
        {
            Ayarlar.AldaraVeritabaniAdi = "IXDAREX_SYNC";
            Ayarlar.MikroSysSunucuAdi = "S";
            Ayarlar.MikroSysKullaniciAdi = "u";
            Ayarlar.MikroSysSifre = "p";
            Ayarlar.ConnectionString = "";
            // When ConnectionString is empty, the result is built from the server, user and
            // password fields, with the catalog set first used as Initial Catalog.
            Assert.Equal("Data Source=S;Initial Catalog=IXDAREX_SYNC;User ID=u;Password=p", Ayarlar.GetIxdaRexSyncConnStr());

            // A custom string keeps its other parts but gets the configured catalog as Initial
            // Catalog; the empty segment from ";;" is dropped and the final ";" is kept.
            Ayarlar.ConnectionString = "Data Source=X;Initial Catalog=MIKRO;;Integrated Security=True;";
            Assert.Equal("Data Source=X;Initial Catalog=IXDAREX_SYNC;Integrated Security=True;", Ayarlar.GetIxdaRexSyncConnStr());
        }
    }
}
