/*
 * Keeps the whole program configuration as static fields behind get/set properties, fills them
 * from an INI file in the executable's folder, writes them back, and builds one SQL Server
 * connection string from them. InitializeSettings walks the INI sections in a fixed order,
 * applying fallbacks, path normalization and a one-time key move as it goes. TumAyarlariKaydet
 * writes the same fields back under matching sections and keys. Flags travel as the text "1" or
 * "0". GetIxdaRexSyncConnStr depends on the catalog name that only loading sets, so it is meant to
 * be called after InitializeSettings. A few loaded values, such as the report provider and the
 * last update time, are never written back.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace AlvaVan
{
    /// <summary>
    /// Process-wide settings held in static fields and kept in IxdaRexSync.ini beside the
    /// executable. InitializeSettings fills the fields from the file at startup, and
    /// TumAyarlariKaydet writes them back. Every property reads and writes the shared static state,
    /// so a change made anywhere is seen everywhere.
    /// </summary>
    public class Ayarlar
    {
        #region Variables

        /// <summary>
        /// Starts at 0. Loading overwrites it through Int32.TryParse, which also leaves 0 when the
        /// GenelAyarlar/SubeNo text is not a valid integer.
        /// </summary>
        static int _subeNo;
        /// <summary>
        /// Used until loading runs, and kept when GenelAyarlar/RaporProvider reads as null or
        /// empty. TumAyarlariKaydet never writes this key, so a value assigned through
        /// RaporProvider at run time does not reach the file.
        /// </summary>
        static string _raporProvider = "SQLNCLI10";
        /// <summary>
        /// Evaluated once, when the type is first used, by joining the startup folder with
        /// Logo.png. Loading replaces it only with a non-empty file value. Saving always writes it,
        /// so after the first save the file holds this computed path explicitly.
        /// </summary>
        static string _logoDosyaYolu = Path.Combine(Application.StartupPath, "Logo.png");
        /// <summary>
        /// The server, user and password fields feed GetIxdaRexSyncConnStr only while
        /// _connectionString is empty. Otherwise they are loaded and saved but take no part in the
        /// connection string.
        /// </summary>
        static string _mikroSysSunucuAdi = String.Empty;
        static string _mikroSysKullaniciAdi = String.Empty;
        static string _mikroSysSifre = String.Empty;
        static string _mikroSysVeritabaniAdi = String.Empty;
        /// <summary>
        /// When non-empty, this full connection string wins over the separate MikroSys fields in
        /// GetIxdaRexSyncConnStr. There, every part except the catalog is kept as written.
        /// </summary>
        static string _connectionString = String.Empty;
        static bool _geciciDepoDegisimi = false;
        static bool _bildirimSesleri = false;
        static bool _acilistaKontrolEt = false;
        static bool _sadeceFiyatiDegisenlerListelensin = false;
        static bool _sadeceDepoUrunleriGuncellensin = false;
        /// <summary>
        /// Starts as an empty array. Loading replaces it only when the file value is non-empty, and
        /// TumAyarlariKaydet joins it back into comma-separated text.
        /// </summary>
        static string[] _guncellemeSaatleri = { };
        static bool _otomatikGuncelleme = false;
        static bool _tumStokKartlariGonderilsin = false;
        static bool _otomatikTeraziAktarimi = false;
        static bool _otomatikRafEtiketBasimi = false;
        /// <summary>
        /// Holds the time of type initialization until loading, which sets it from the file, or to
        /// the current time when parsing fails. The public getter adds one second to it, and
        /// TumAyarlariKaydet does not write it.
        /// </summary>
        static DateTime _sonGuncellemeTarihi = DateTime.Now;

        static bool _ibmKasaAktarimiAktif = false;
        /// <summary>
        /// Like the other byte settings here, this is parsed with Byte.TryParse on load. Text
        /// outside 0 to 255, or non-numeric text, therefore gives 0.
        /// </summary>
        static byte _geniusSurumu = 0;
        static string _geniusSystemDosyaYolu = String.Empty;
        static string _workgroupInformationDosyaYolu = String.Empty;
        static string _geniusHistoryDosyaYolu = String.Empty;
        static bool _genius2ReyonAktarimi = false;
        static bool _genius2BolumAktarimi = false;
        static byte _genius2IndirimDurumu = 0;

        static string _genius3HaberlesmeYolu = String.Empty;
        /// <summary>
        /// Three slots, where -1 marks a slot the list did not reach. Loading assigns a fresh array
        /// and fills the slots from a comma- or semicolon-separated list. A piece that fails sbyte
        /// parsing stores 0, not -1, because TryParse writes 0 on failure.
        /// </summary>
        static sbyte[] _grupIndexleri = { -1, -1, -1 };
        /// <summary>
        /// Same three-slot layout and parsing as _grupIndexleri, with its own default list written
        /// back when the key is blank.
        /// </summary>
        static sbyte[] _grupAlanlari = { -1, -1, -1 };
        static string _genius3ConnectionString = string.Empty;
        static string _geniusPcnUygulamaYolu = String.Empty;
        static string _geniusPcnBaslik = String.Empty;
        static string _geniusPcnKullanici = String.Empty;
        static string _geniusPcnSifre = String.Empty;

        static bool _interKasaAktarimiAktif = false;
        static byte _interHaberlesmeTipi = 0;
        static string _interConnectionString = String.Empty;
        /// <summary>
        /// Loading appends a trailing backslash to this path and to _interMesajYolu when they are
        /// non-empty and lack one. Values assigned later through the setters are stored unchanged.
        /// </summary>
        static string _interHaberlesmeYolu = String.Empty;
        static string _interMesajYolu = String.Empty;
        static string _interKasaNumaralari = String.Empty;
        static bool _interBarkodFiyatiAktarilsin = false;
        static bool _interLokalVeritabani = false;
        static bool _interCokluBarkodUyarisi = false;
        /// <summary>
        /// -1 is the unset marker. Loading puts -1 back whenever the EnPosSubeNo text fails 16-bit
        /// parsing, unlike most numeric fields here, which drop to 0.
        /// </summary>
        static short _enPosSubeNo = -1;

        static string _myShopSunucuAdi = String.Empty;
        static string _myShopKullaniciAdi = String.Empty;
        static string _myShopSifre = String.Empty;
        static string _myShopVeritabaniAdi = String.Empty;

        static bool _wincorKasaAktarimiAktif = false;
        /// <summary>
        /// Gets the same trailing-backslash treatment on load as the Inter paths.
        /// </summary>
        static string _wincorHaberlesmeYolu = String.Empty;
        static bool _wincorBarkodFiyatiAktarilsin = false;

        static bool _kisaYabanciIsimYaz = false;
        static bool _teraziBarkodFiyatiAktarilsin = false;

        static bool _perkonTeraziAktarimiAktif = false;
        static string _perkonTeraziDosyaYolu = String.Empty;
        static string _perkonUygulamaYolu = String.Empty;
        static string _perkonReyonlar = String.Empty;
        static byte _perkonReyonUygulama = 0;

        static bool _libraTeraziAktarimiAktif = false;
        static string _libraTeraziDosyaYolu = String.Empty;
        static string _libraUygulamaYolu = String.Empty;
        static string _libraUygulamaBaslik = String.Empty;
        static string _libraReyonlar = String.Empty;
        static byte _libraReyonUygulama = 0;

        static bool _mettlerToledoTeraziAktarimiAktif = false;
        static string _mettlerToledoTeraziDosyaYolu = String.Empty;
        static bool _mettlerToledoTumUrunleriAktar = false;
        static string _mettlerToledoReyonlar = String.Empty;
        static byte _mettlerToledoReyonUygulama = 0;

        static bool _cas1TeraziAktarimiAktif = false;
        static string _cas1TeraziDosyaYolu = String.Empty;
        static byte _cas1DosyaYapisi = 0;
        static byte _cas1UygulamaTuru = 0;
        static string _cas1UygulamaYolu = String.Empty;
        static string _cas1UygulamaBasligi = String.Empty;
        static bool _cas1TumUrunleriAktar = false;
        static string _cas1Reyonlar = String.Empty;
        static byte _cas1ReyonUygulama = 0;

        static bool _cas2TeraziAktarimiAktif = false;
        static string _cas2TeraziDosyaYolu = String.Empty;
        static byte _cas2DosyaYapisi = 0;
        static byte _cas2UygulamaTuru = 0;
        static string _cas2UygulamaYolu = String.Empty;
        static string _cas2UygulamaBasligi = String.Empty;
        static bool _cas2TumUrunleriAktar = false;
        static string _cas2Reyonlar = String.Empty;
        static byte _cas2ReyonUygulama = 0;

        static bool _dibalTeraziAktarimiAktif = false;
        static string _dibalUygulamaYolu = String.Empty;
        static string _dibalReyonlar = String.Empty;
        static byte _dibalReyonUygulama = 0;

        static bool _bizerbaTeraziAktarimiAktif = false;
        static string _bizerbaTeraziDosyaYolu = String.Empty;
        static byte _bizerbaUygulamaTuru = 0;
        static string _bizerbaUygulamaYolu = String.Empty;
        static string _bizerbaReyonlar = String.Empty;
        static byte _bizerbaReyonUygulama = 0;

        /// <summary>
        /// Shared printer path. On load, each of the four per-label printer paths that is empty in
        /// the file takes this value instead.
        /// </summary>
        static string _yaziciAgYolu = String.Empty;
        static bool _tumDegisiklikleriYazdir = false;
        static bool _eldekiMiktarSifirsaYazdirma = false;
        static string _satisFiyati1Ean8DosyaYolu = String.Empty;
        static string _satisFiyati1Ean13DosyaYolu = String.Empty;
        static string _satisFiyati1Aciklama = String.Empty;
        static string _satisFiyati1YaziciYolu = String.Empty;
        static string _satisFiyati1AlternatifBaski = String.Empty;
        static byte _etiketBasimSekli = 0;
        static bool _avantajliFiyatAktif = false;
        static string _avantajliFiyatEan8DosyaYolu = String.Empty;
        static string _avantajliFiyatEan13DosyaYolu = String.Empty;
        static string _avantajliFiyatAciklama = String.Empty;
        static string _avantajliFiyatYaziciYolu = String.Empty;
        static string _avantajliFiyatAlternatifBaski = String.Empty;
        /// <summary>
        /// Has no load fallback: text that does not parse as an integer leaves 0.
        /// </summary>
        static int _avantajliFiyatSiraNo = 0;
        /// <summary>
        /// Loading turns 0 into 1, whether the 0 was read or came from a failed parse, so the field
        /// is never 0 right after InitializeSettings. A negative file value passes through as is.
        /// </summary>
        static int _fiyatSiraNo = 0;
        static bool _tartiliUrunFiyatiAktif = false;
        static string _tartiliUrunEan8DosyaYolu = String.Empty;
        static string _tartiliUrunEan13DosyaYolu = String.Empty;
        static string _tartiliUrunFiyatiAciklama = String.Empty;
        static string _tartiliUrunYaziciYolu = String.Empty;
        static string _tartiliUrunAlternatifBaski = String.Empty;
        static bool _urunEtiketiAktif = false;
        static string _urunEtiketiEan8DosyaYolu = String.Empty;
        static string _urunEtiketiEan13DosyaYolu = String.Empty;
        static string _urunEtiketiAciklama = String.Empty;
        static string _urunEtiketiYaziciYolu = String.Empty;
        static string _urunEtiketiAlternatifBaski = String.Empty;
        static bool _digerEtiketAktif = false;
        static string _digerEtiketEan8DosyaYolu = String.Empty;
        static string _digerEtiketEan13DosyaYolu = String.Empty;
        static string _digerEtiketAciklama = String.Empty;
        static string _digerEtiketYaziciYolu = String.Empty;
        static string _digerEtiketAlternatifBaski = String.Empty;
        static string _alternatifBaski1DosyaYolu = String.Empty;
        static string _alternatifBaski1YaziciAdi = String.Empty;
        static string _alternatifBaski1Aciklama = String.Empty;
        /// <summary>
        /// The 50 here and the 1 in _elemanSayisi1 only last until loading. Int32.TryParse
        /// overwrites both with 0 when the AlternatifBaski text does not parse. The same holds for
        /// the sets numbered 2 and 3.
        /// </summary>
        static int _stokIsmiUzunlugu1 = 50;
        static int _elemanSayisi1 = 1;
        static string _alternatifBaski2DosyaYolu = String.Empty;
        static string _alternatifBaski2YaziciAdi = String.Empty;
        static string _alternatifBaski2Aciklama = String.Empty;
        static int _stokIsmiUzunlugu2 = 50;
        static int _elemanSayisi2 = 1;
        static string _alternatifBaski3DosyaYolu = String.Empty;
        static string _alternatifBaski3YaziciAdi = String.Empty;
        static string _alternatifBaski3Aciklama = String.Empty;
        static int _stokIsmiUzunlugu3 = 50;
        static int _elemanSayisi3 = 1;

        static bool _ibmSatislarDisariAktif = false;
        static string _geniusOpaUygulamaYolu = String.Empty;
        static string _geniusOpaBaslik = String.Empty;
        static string _satislarDosyaYolFormati = String.Empty;
        static bool _satislarOtomatikAktarim = false;
        /// <summary>
        /// The "23:00" default lasts only until loading, which assigns the OtomatikAktarimZamani
        /// text as read, with no emptiness or format check.
        /// </summary>
        static string _satislarAktarimSaati = "23:00";
        static bool _satislarBirOncekiGunuAktar = false;

        static string _avantajFiyatiAciklama = String.Empty;
        static bool _avantajFiyatiGoruntule = false;
        static string _satisFiyati12Aciklama = String.Empty;
        static bool _satisFiyati12Goruntule = false;
        static string _satisFiyati13Aciklama = String.Empty;
        static bool _satisFiyati13Goruntule = false;
        static string _satisFiyati14Aciklama = String.Empty;
        static bool _satisFiyati14Goruntule = false;

        static bool _barkodBasimiZorunlu = false;
        static bool _birimFiyatiSifirOlanEklensin = false;

        static string _geniusBatDosyaYolu = String.Empty;
        static string _geniusPosDosyaYolu = String.Empty;
        /// <summary>
        /// The default 50 is replaced on load through Int32.TryParse, which gives 0 when the
        /// ListelenecekUrunSayisi text does not parse.
        /// </summary>
        static int _listelenecekUrunSayisi = 50;

        static bool _musteriSadeceNumerikKodlariAktar = false;
        static string _musteriAktarilacakSektorKodu = string.Empty;
        #endregion

        #region Gönderilen Veritabanı Ayarlar

        /// <summary>
        /// This is the catalog name that GetIxdaRexSyncConnStr puts into the connection
        /// string, not MikroSysVeritabaniAdi. Load fills it from GenelAyarlar/InitialCatalog and
        /// falls back to "IXDAREX_SYNC" when that value is blank or whitespace.
        /// TumAyarlariKaydet does not write this key.
        /// </summary>
        public static string AldaraVeritabaniAdi { set; get; }
        #endregion

        #region Public Variables

        /// <summary>
        /// Builds the connection string for the AldaraVeritabaniAdi database, using either the
        /// separate MikroSys fields or the stored full connection string. A non-empty
        /// ConnectionString takes priority, and then the separate server, user and password fields
        /// are ignored.
        /// </summary>
        internal static string GetIxdaRexSyncConnStr()
        {
            // If AldaraVeritabaniAdi is still null because InitializeSettings has not run, both
            // branches format the catalog as an empty value, for example "Initial Catalog=;" in
            // the rewrite branch.
            StringBuilder connStr = new StringBuilder();

            // With no full connection string, the four parts are built from their separate fields.
            // For server "S", user "u", password "p" and catalog "IXDAREX_SYNC" the result
            // is "Data Source=S;Initial Catalog=IXDAREX_SYNC;User ID=u;Password=p" with no
            // trailing semicolon. Empty fields still produce their keywords with empty values.
            if (String.IsNullOrEmpty(_connectionString))
            {
                connStr.Append(String.Format("Data Source={0}", _mikroSysSunucuAdi));
                // The catalog comes from AldaraVeritabaniAdi, so MikroSysVeritabaniAdi has no
                // effect on this string.
                connStr.AppendFormat(";Initial Catalog={0}", Ayarlar.AldaraVeritabaniAdi);
                connStr.Append(String.Format(";User ID={0}", _mikroSysKullaniciAdi));
                connStr.Append(String.Format(";Password={0}", _mikroSysSifre));
            }
            else
            {
                // RemoveEmptyEntries drops empty pieces, so "A=1;;B=2;" yields two parts and a
                // trailing semicolon adds no extra part. Pieces made only of spaces are not empty,
                // so they are kept and re-emitted with a semicolon.
                string[] connStringArr = _connectionString.Split(new Char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

                // Parts come out in their original order, and apart from the catalog part each
                // keeps its text, spacing and casing as stored.
                foreach (var connElem in connStringArr)
                {
                    // A part naming the catalog, "Initial Catalog" or "Database" in any case, is
                    // swapped out. For "Data Source=S;Initial Catalog=X;Integrated Security=True"
                    // the result is "Data Source=S;Initial Catalog=IXDAREX_SYNC;Integrated
                    // Security=True;". A string with no such part gets no catalog added.
                    if (connElem.IndexOf("Initial Catalog", StringComparison.OrdinalIgnoreCase) >= 0
                        || connElem.TrimStart().StartsWith("Database", StringComparison.OrdinalIgnoreCase))
                    {
                        // Every matching part is replaced. A stored string that names both
                        // Database= and Initial Catalog= therefore ends up with two Initial
                        // Catalog parts carrying the same value. The IndexOf test matches the
                        // words anywhere in a part, not only in its keyword.
                        connStr.AppendFormat("Initial Catalog={0};", Ayarlar.AldaraVeritabaniAdi);
                    }
                    else
                    {
                        // Parts such as Data Source, Integrated Security or Password are copied
                        // unchanged, each followed by a semicolon.
                        connStr.Append(connElem + ";");
                    }
                }
            }

            // The result reflects the fields at call time. Nothing is cached, so changes made
            // through ConnectionString or the MikroSys properties apply at the next call.
            return connStr.ToString();
        }

        #region SON GUNCELLENEN URUNLER
        /// <summary>
        /// These properties pair a caption with a display flag for the advantage price and for unit
        /// prices 2 to 4. They are loaded and saved under the SonGuncellenenUrunler section.
        /// </summary>
        public static string AvantajFiyatiAciklama
        {
            get { return Ayarlar._avantajFiyatiAciklama; }
            set { Ayarlar._avantajFiyatiAciklama = value; }
        }
        public static bool AvantajFiyatiGoruntule
        {
            get { return Ayarlar._avantajFiyatiGoruntule; }
            set { Ayarlar._avantajFiyatiGoruntule = value; }
        }
        /// <summary>
        /// The Birim2 to Birim4 properties map onto the _satisFiyati12 to _satisFiyati14 fields and
        /// onto the Birim2FiyatiGoruntule to Birim4FiyatiGoruntule keys and their Aciklama
        /// counterparts.
        /// </summary>
        public static bool Birim2FiyatiGoruntule
        {
            get { return Ayarlar._satisFiyati12Goruntule; }
            set { Ayarlar._satisFiyati12Goruntule = value; }
        }
        public static string Birim2FiyatiAciklama
        {
            get { return Ayarlar._satisFiyati12Aciklama; }
            set { Ayarlar._satisFiyati12Aciklama = value; }
        }
        public static bool Birim3FiyatiGoruntule
        {
            get { return Ayarlar._satisFiyati13Goruntule; }
            set { Ayarlar._satisFiyati13Goruntule = value; }
        }
        public static string Birim3FiyatiAciklama
        {
            get { return Ayarlar._satisFiyati13Aciklama; }
            set { Ayarlar._satisFiyati13Aciklama = value; }
        }
        public static bool Birim4FiyatiGoruntule
        {
            get { return Ayarlar._satisFiyati14Goruntule; }
            set { Ayarlar._satisFiyati14Goruntule = value; }
        }
        public static string Birim4FiyatiAciklama
        {
            get { return Ayarlar._satisFiyati14Aciklama; }
            set { Ayarlar._satisFiyati14Aciklama = value; }
        } 
        #endregion

        #region GENEL AYARLAR
        /// <summary>
        /// Read from and written to GenelAyarlar/SubeNo as a decimal integer.
        /// </summary>
        public static int SubeNo
        {
            get { return Ayarlar._subeNo; }
            set { Ayarlar._subeNo = value; }
        }
        public static bool GeciciDepoDegisimi
        {
            get { return Ayarlar._geciciDepoDegisimi; }
            set { Ayarlar._geciciDepoDegisimi = value; }
        }
        public static bool BildirimSesleri
        {
            get { return Ayarlar._bildirimSesleri; }
            set { Ayarlar._bildirimSesleri = value; }
        }        
        public static string RaporProvider
        {
            get { return Ayarlar._raporProvider; }
            set { Ayarlar._raporProvider = value; }
        }
        public static string LogoDosyaYolu
        {
            get { return Ayarlar._logoDosyaYolu; }
            set { Ayarlar._logoDosyaYolu = value; }
        } 
        #endregion

        #region Mikro.Sys Bağlantı Bilgileri
        public static string MikroSysSunucuAdi
        {
            get { return Ayarlar._mikroSysSunucuAdi; }
            set { Ayarlar._mikroSysSunucuAdi = value; }
        }
        public static string MikroSysKullaniciAdi
        {
            get { return Ayarlar._mikroSysKullaniciAdi; }
            set { Ayarlar._mikroSysKullaniciAdi = value; }
        }
        public static string MikroSysSifre
        {
            get { return Ayarlar._mikroSysSifre; }
            set { Ayarlar._mikroSysSifre = value; }
        }
        public static string MikroSysVeritabaniAdi
        {
            get { return Ayarlar._mikroSysVeritabaniAdi; }
            set { Ayarlar._mikroSysVeritabaniAdi = value; }
        }
        /// <summary>
        /// A non-empty value makes GetIxdaRexSyncConnStr rewrite this string. Null or empty makes
        /// it assemble the string from the separate MikroSys fields.
        /// </summary>
        public static string ConnectionString
        {
            get { return Ayarlar._connectionString; }
            set { Ayarlar._connectionString = value; }
        }
        #endregion

        #region GÜNCELLEME
        public static bool AcilistaKontrolEt
        {
            get { return Ayarlar._acilistaKontrolEt; }
            set { Ayarlar._acilistaKontrolEt = value; }
        }
        public static bool SadeceFiyatiDegisenlerListelensin
        {
            get { return Ayarlar._sadeceFiyatiDegisenlerListelensin; }
            set { Ayarlar._sadeceFiyatiDegisenlerListelensin = value; }
        }
        public static bool SadeceDepoUrunleriGuncellensin
        {
            get { return Ayarlar._sadeceDepoUrunleriGuncellensin; }
            set { Ayarlar._sadeceDepoUrunleriGuncellensin = value; }
        }
        /// <summary>
        /// The getter returns the stored array itself, so changing an element through it changes
        /// the shared setting without calling the setter. That change is also saved by
        /// TumAyarlariKaydet.
        /// </summary>
        public static string[] GuncellemeSaatleri
        {
            get { return Ayarlar._guncellemeSaatleri; }
            set { Ayarlar._guncellemeSaatleri = value; }
        }
        public static bool OtomatikGuncelleme
        {
            get { return Ayarlar._otomatikGuncelleme; }
            set { Ayarlar._otomatikGuncelleme = value; }
        }
        public static bool TumStokKartlariGonderilsin
        {
            get { return Ayarlar._tumStokKartlariGonderilsin; }
            set { Ayarlar._tumStokKartlariGonderilsin = value; }
        }
        /// <summary>
        /// The getter reports true only when both this flag and OtomatikGuncelleme are set. For
        /// example, stored true with OtomatikGuncelleme false reads false. The setter and
        /// TumAyarlariKaydet use the raw flag, so the stored choice survives turning automatic
        /// updates off and on again.
        /// </summary>
        public static bool OtomatikTeraziAktarimi
        {
            get { return Ayarlar._otomatikTeraziAktarimi && Ayarlar._otomatikGuncelleme; }
            set { Ayarlar._otomatikTeraziAktarimi = value; }
        }
        /// <summary>
        /// Gated by OtomatikGuncelleme in the same way as OtomatikTeraziAktarimi: the raw flag is
        /// kept, and only the getter combines the two.
        /// </summary>
        public static bool OtomatikRafEtiketBasimi
        {
            get { return Ayarlar._otomatikRafEtiketBasimi && Ayarlar._otomatikGuncelleme; }
            set { Ayarlar._otomatikRafEtiketBasimi = value; }
        }
        /// <summary>
        /// The getter adds one second to the stored value, so a stored 10:00:00 is returned as
        /// 10:00:01. Reading it and assigning the result back moves the stored time forward by one
        /// second each round.
        /// </summary>
        public static DateTime SonGuncellemeTarihi
        {
            get { return Ayarlar._sonGuncellemeTarihi.AddSeconds(1); }
            set { Ayarlar._sonGuncellemeTarihi = value; }
        }
        #endregion

        #region IBM Kasa Ayarları
        public static bool IbmKasaAktarimiAktif
        {
            get { return Ayarlar._ibmKasaAktarimiAktif; }
            set { Ayarlar._ibmKasaAktarimiAktif = value; }
        }
        public static byte GeniusSurumu
        {
            get { return Ayarlar._geniusSurumu; }
            set { Ayarlar._geniusSurumu = value; }
        }

        #region Genius Ayarları
        public static string GeniusSystemDosyaYolu
        {
            get { return Ayarlar._geniusSystemDosyaYolu; }
            set { Ayarlar._geniusSystemDosyaYolu = value; }
        }
        public static string WorkgroupInformationDosyaYolu
        {
            get { return Ayarlar._workgroupInformationDosyaYolu; }
            set { Ayarlar._workgroupInformationDosyaYolu = value; }
        }
        public static string GeniusHistoryDosyaYolu
        {
            get { return Ayarlar._geniusHistoryDosyaYolu; }
            set { Ayarlar._geniusHistoryDosyaYolu = value; }
        }
        public static bool Genius2ReyonAktarimi
        {
            get { return Ayarlar._genius2ReyonAktarimi; }
            set { Ayarlar._genius2ReyonAktarimi = value; }
        }
        public static bool Genius2BolumAktarimi
        {
            get { return Ayarlar._genius2BolumAktarimi; }
            set { Ayarlar._genius2BolumAktarimi = value; }
        }
        public static byte Genius2IndirimDurumu
        {
            get { return Ayarlar._genius2IndirimDurumu; }
            set { Ayarlar._genius2IndirimDurumu = value; }
        }
        #endregion

        #region Genius 3.0 Ayarları
        public static string Genius3HaberlesmeYolu
        {
            get { return Ayarlar._genius3HaberlesmeYolu; }
            set { Ayarlar._genius3HaberlesmeYolu = value; }
        }
        /// <summary>
        /// Returns the live array, and code can change elements in place. Loading assigns a new
        /// array, so a reference kept from before a later InitializeSettings call still points at
        /// the old values.
        /// </summary>
        public static sbyte[] GrupIndexleri
        {
            get { return Ayarlar._grupIndexleri; }
            set { Ayarlar._grupIndexleri = value; }
        }
        /// <summary>
        /// Same live-array behaviour as GrupIndexleri. TumAyarlariKaydet writes every slot,
        /// including -1 entries.
        /// </summary>
        public static sbyte[] GrupAlanlari
        {
            get { return Ayarlar._grupAlanlari; }
            set { Ayarlar._grupAlanlari = value; }
        }
        /// <summary>
        /// Kept exactly as read from IBMKasaAktarimi/Genius3ConnectionString. It does not pass
        /// through GetIxdaRexSyncConnStr.
        /// </summary>
        public static string Genius3ConnectionString
        {
            get { return Ayarlar._genius3ConnectionString; }
            set { Ayarlar._genius3ConnectionString = value; }
        }
        public static string GeniusPcnUygulamaYolu
        {
            get { return Ayarlar._geniusPcnUygulamaYolu; }
            set { Ayarlar._geniusPcnUygulamaYolu = value; }
        }
        public static string GeniusPcnBaslik
        {
            get { return Ayarlar._geniusPcnBaslik; }
            set { Ayarlar._geniusPcnBaslik = value; }
        }
        public static string GeniusPcnKullanici
        {
            get { return Ayarlar._geniusPcnKullanici; }
            set { Ayarlar._geniusPcnKullanici = value; }
        }
        public static string GeniusPcnSifre
        {
            get { return Ayarlar._geniusPcnSifre; }
            set { Ayarlar._geniusPcnSifre = value; }
        }
        #endregion

        #region NCR Genius Ayarları
        public static bool InterKasaAktarimiAktif
        {
            get { return Ayarlar._interKasaAktarimiAktif; }
            set { Ayarlar._interKasaAktarimiAktif = value; }
        }
        public static byte InterHaberlesmeTipi
        {
            get { return Ayarlar._interHaberlesmeTipi; }
            set { Ayarlar._interHaberlesmeTipi = value; }
        }
        public static string InterConnectionString
        {
            get { return Ayarlar._interConnectionString; }
            set { Ayarlar._interConnectionString = value; }
        }
        /// <summary>
        /// After loading, a non-empty value ends with a backslash. A value given to the setter is
        /// stored and later saved exactly as passed.
        /// </summary>
        public static string InterHaberlesmeYolu
        {
            get { return Ayarlar._interHaberlesmeYolu; }
            set { Ayarlar._interHaberlesmeYolu = value; }
        }
        public static string InterMesajYolu
        {
            get { return Ayarlar._interMesajYolu; }
            set { Ayarlar._interMesajYolu = value; }
        }
        public static string InterKasaNumaralari
        {
            get { return Ayarlar._interKasaNumaralari; }
            set { Ayarlar._interKasaNumaralari = value; }
        }
        public static bool InterBarkodFiyatiAktarilsin
        {
            get { return Ayarlar._interBarkodFiyatiAktarilsin; }
            set { Ayarlar._interBarkodFiyatiAktarilsin = value; }
        }
        internal static bool InterLokalVeritabani
        {
            get { return Ayarlar._interLokalVeritabani; }
            set { Ayarlar._interLokalVeritabani = value; }
        }
        internal static bool InterCokluBarkodUyarisi
        {
            get { return Ayarlar._interCokluBarkodUyarisi; }
            set { Ayarlar._interCokluBarkodUyarisi = value; }
        }
        /// <summary>
        /// Holds -1 unless the file held text that parses as a 16-bit integer. TumAyarlariKaydet
        /// writes it back as plain text, so -1 round-trips as "-1".
        /// </summary>
        internal static short EnPosSubeNo
        {
            get { return Ayarlar._enPosSubeNo; }
            set { Ayarlar._enPosSubeNo = value; }
        }

        #region MyShop Veritabanı Ayarları
        /// <summary>
        /// The four MyShop values are loaded and saved under the AldaraMyShopBaglanti section.
        /// GetIxdaRexSyncConnStr does not use them.
        /// </summary>
        public static string MyShopSunucuAdi
        {
            get { return Ayarlar._myShopSunucuAdi; }
            set { Ayarlar._myShopSunucuAdi = value; }
        }
        public static string MyShopKullaniciAdi
        {
            get { return Ayarlar._myShopKullaniciAdi; }
            set { Ayarlar._myShopKullaniciAdi = value; }
        }
        public static string MyShopSifre
        {
            get { return Ayarlar._myShopSifre; }
            set { Ayarlar._myShopSifre = value; }
        }
        public static string MyShopVeritabaniAdi
        {
            get { return Ayarlar._myShopVeritabaniAdi; }
            set { Ayarlar._myShopVeritabaniAdi = value; }
        }
        #endregion
        #endregion

        #region Wincor Ayarları
        internal static bool WincorKasaAktarimiAktif
        {
            get { return Ayarlar._wincorKasaAktarimiAktif; }
            set { Ayarlar._wincorKasaAktarimiAktif = value; }
        }
        /// <summary>
        /// Backslash-terminated after loading when non-empty, like the Inter paths. The setter
        /// applies no such rule.
        /// </summary>
        internal static string WincorHaberlesmeYolu
        {
            get { return Ayarlar._wincorHaberlesmeYolu; }
            set { Ayarlar._wincorHaberlesmeYolu = value; }
        }
        internal static bool WincorBarkodFiyatiAktarilsin
        {
            get { return Ayarlar._wincorBarkodFiyatiAktarilsin; }
            set { Ayarlar._wincorBarkodFiyatiAktarilsin = value; }
        }
        #endregion

        #endregion

        #region Terazi Ayarları
        public static bool KisaYabanciIsimYaz
        {
            get { return Ayarlar._kisaYabanciIsimYaz; }
            set { Ayarlar._kisaYabanciIsimYaz = value; }
        }
        /// <summary>
        /// Stored under TeraziAktarimi/BarkodFiyatiAktarilsin. The same key name appears in the
        /// InterKasaAktarimi and WincorKasaAktarimi sections for separate flags.
        /// </summary>
        public static bool TeraziBarkodFiyatiAktarilsin
        {
            get { return Ayarlar._teraziBarkodFiyatiAktarilsin; }
            set { Ayarlar._teraziBarkodFiyatiAktarilsin = value; }
        }
        #region Perkon Aktarım
        /// <summary>
        /// Each scale brand below has its own INI section with an Aktif flag that is true only for
        /// "1", text paths, a Reyonlar string and a ReyonUygulama byte that becomes 0 when it does
        /// not parse.
        /// </summary>
        public static bool PerkonTeraziAktarimiAktif
        {
            get { return Ayarlar._perkonTeraziAktarimiAktif; }
            set { Ayarlar._perkonTeraziAktarimiAktif = value; }
        }
        public static string PerkonTeraziDosyaYolu
        {
            get { return Ayarlar._perkonTeraziDosyaYolu; }
            set { Ayarlar._perkonTeraziDosyaYolu = value; }
        }
        public static string PerkonUygulamaYolu
        {
            get { return Ayarlar._perkonUygulamaYolu; }
            set { Ayarlar._perkonUygulamaYolu = value; }
        }
        public static string PerkonReyonlar
        {
            get { return Ayarlar._perkonReyonlar; }
            set { Ayarlar._perkonReyonlar = value; }
        }
        public static byte PerkonReyonUygulama
        {
            get { return Ayarlar._perkonReyonUygulama; }
            set { Ayarlar._perkonReyonUygulama = value; }
        }
        #endregion
        #region Libra Aktarım
        public static bool LibraTeraziAktarimiAktif
        {
            get { return Ayarlar._libraTeraziAktarimiAktif; }
            set { Ayarlar._libraTeraziAktarimiAktif = value; }
        }
        public static string LibraTeraziDosyaYolu
        {
            get { return Ayarlar._libraTeraziDosyaYolu; }
            set { Ayarlar._libraTeraziDosyaYolu = value; }
        }
        public static string LibraUygulamaYolu
        {
            get { return Ayarlar._libraUygulamaYolu; }
            set { Ayarlar._libraUygulamaYolu = value; }
        }
        public static string LibraUygulamaBaslik
        {
            get { return Ayarlar._libraUygulamaBaslik; }
            set { Ayarlar._libraUygulamaBaslik = value; }
        }
        public static string LibraReyonlar
        {
            get { return Ayarlar._libraReyonlar; }
            set { Ayarlar._libraReyonlar = value; }
        }
        public static byte LibraReyonUygulama
        {
            get { return Ayarlar._libraReyonUygulama; }
            set { Ayarlar._libraReyonUygulama = value; }
        }
        #endregion
        #region Methler-Toledo Aktarım
        public static bool MettlerToledoTeraziAktarimiAktif
        {
            get { return Ayarlar._mettlerToledoTeraziAktarimiAktif; }
            set { Ayarlar._mettlerToledoTeraziAktarimiAktif = value; }
        }
        public static string MettlerToledoTeraziDosyaYolu
        {
            get { return Ayarlar._mettlerToledoTeraziDosyaYolu; }
            set { Ayarlar._mettlerToledoTeraziDosyaYolu = value; }
        }
        public static bool MettlerToledoTumUrunleriAktar
        {
            get { return Ayarlar._mettlerToledoTumUrunleriAktar; }
            set { Ayarlar._mettlerToledoTumUrunleriAktar = value; }
        }
        public static string MettlerToledoReyonlar
        {
            get { return Ayarlar._mettlerToledoReyonlar; }
            set { Ayarlar._mettlerToledoReyonlar = value; }
        }
        public static byte MettlerToledoReyonUygulama
        {
            get { return Ayarlar._mettlerToledoReyonUygulama; }
            set { Ayarlar._mettlerToledoReyonUygulama = value; }
        } 
        #endregion
        #region Cas1 Aktarım
        /// <summary>
        /// Cas1 and Cas2 use identical key names, such as CasDosyaYapisi and CasUygulamaTuru, kept
        /// apart only by their sections, Cas1TeraziAktarimi and Cas2TeraziAktarimi.
        /// </summary>
        public static bool Cas1TeraziAktarimiAktif
        {
            get { return Ayarlar._cas1TeraziAktarimiAktif; }
            set { Ayarlar._cas1TeraziAktarimiAktif = value; }
        }
        public static string Cas1TeraziDosyaYolu
        {
            get { return Ayarlar._cas1TeraziDosyaYolu; }
            set { Ayarlar._cas1TeraziDosyaYolu = value; }
        }
        public static byte Cas1DosyaYapisi
        {
            get { return Ayarlar._cas1DosyaYapisi; }
            set { Ayarlar._cas1DosyaYapisi = value; }
        }
        public static byte Cas1UygulamaTuru
        {
            get { return Ayarlar._cas1UygulamaTuru; }
            set { Ayarlar._cas1UygulamaTuru = value; }
        }
        public static string Cas1UygulamaYolu
        {
            get { return Ayarlar._cas1UygulamaYolu; }
            set { Ayarlar._cas1UygulamaYolu = value; }
        }
        public static string Cas1UygulamaBasligi
        {
            get { return Ayarlar._cas1UygulamaBasligi; }
            set { Ayarlar._cas1UygulamaBasligi = value; }
        }
        public static bool Cas1TumUrunleriAktar
        {
            get { return Ayarlar._cas1TumUrunleriAktar; }
            set { Ayarlar._cas1TumUrunleriAktar = value; }
        }
        public static string Cas1Reyonlar
        {
            get { return Ayarlar._cas1Reyonlar; }
            set { Ayarlar._cas1Reyonlar = value; }
        }
        public static byte Cas1ReyonUygulama
        {
            get { return Ayarlar._cas1ReyonUygulama; }
            set { Ayarlar._cas1ReyonUygulama = value; }
        } 
        #endregion
        #region Cas2 Aktarım
        public static bool Cas2TeraziAktarimiAktif
        {
            get { return Ayarlar._cas2TeraziAktarimiAktif; }
            set { Ayarlar._cas2TeraziAktarimiAktif = value; }
        }
        public static string Cas2TeraziDosyaYolu
        {
            get { return Ayarlar._cas2TeraziDosyaYolu; }
            set { Ayarlar._cas2TeraziDosyaYolu = value; }
        }
        public static byte Cas2DosyaYapisi
        {
            get { return Ayarlar._cas2DosyaYapisi; }
            set { Ayarlar._cas2DosyaYapisi = value; }
        }
        public static byte Cas2UygulamaTuru
        {
            get { return Ayarlar._cas2UygulamaTuru; }
            set { Ayarlar._cas2UygulamaTuru = value; }
        }
        public static string Cas2UygulamaYolu
        {
            get { return Ayarlar._cas2UygulamaYolu; }
            set { Ayarlar._cas2UygulamaYolu = value; }
        }
        public static string Cas2UygulamaBasligi
        {
            get { return Ayarlar._cas2UygulamaBasligi; }
            set { Ayarlar._cas2UygulamaBasligi = value; }
        }
        public static bool Cas2TumUrunleriAktar
        {
            get { return Ayarlar._cas2TumUrunleriAktar; }
            set { Ayarlar._cas2TumUrunleriAktar = value; }
        }
        public static string Cas2Reyonlar
        {
            get { return Ayarlar._cas2Reyonlar; }
            set { Ayarlar._cas2Reyonlar = value; }
        }
        public static byte Cas2ReyonUygulama
        {
            get { return Ayarlar._cas2ReyonUygulama; }
            set { Ayarlar._cas2ReyonUygulama = value; }
        } 
        #endregion
        #region DIBAL Aktarım
        /// <summary>
        /// Unlike the other scale sections, the Dibal section has no DosyaYolu key. Only
        /// DibalUygulamaYolu, Reyonlar and ReyonUygulama are read and written.
        /// </summary>
        public static bool DibalTeraziAktarimiAktif
        {
            get { return Ayarlar._dibalTeraziAktarimiAktif; }
            set { Ayarlar._dibalTeraziAktarimiAktif = value; }
        }
        public static string DibalUygulamaYolu
        {
            get { return Ayarlar._dibalUygulamaYolu; }
            set { Ayarlar._dibalUygulamaYolu = value; }
        }
        public static string DibalReyonlar
        {
            get { return Ayarlar._dibalReyonlar; }
            set { Ayarlar._dibalReyonlar = value; }
        }
        public static byte DibalReyonUygulama
        {
            get { return Ayarlar._dibalReyonUygulama; }
            set { Ayarlar._dibalReyonUygulama = value; }
        }
        #endregion
        #region Bizerba Aktarım
        public static bool BizerbaTeraziAktarimiAktif
        {
            get { return Ayarlar._bizerbaTeraziAktarimiAktif; }
            set { Ayarlar._bizerbaTeraziAktarimiAktif = value; }
        }
        public static string BizerbaTeraziDosyaYolu
        {
            get { return Ayarlar._bizerbaTeraziDosyaYolu; }
            set { Ayarlar._bizerbaTeraziDosyaYolu = value; }
        }
        public static byte BizerbaUygulamaTuru
        {
            get { return Ayarlar._bizerbaUygulamaTuru; }
            set { Ayarlar._bizerbaUygulamaTuru = value; }
        }
        public static string BizerbaUygulamaYolu
        {
            get { return Ayarlar._bizerbaUygulamaYolu; }
            set { Ayarlar._bizerbaUygulamaYolu = value; }
        }
        public static string BizerbaReyonlar
        {
            get { return Ayarlar._bizerbaReyonlar; }
            set { Ayarlar._bizerbaReyonlar = value; }
        }
        public static byte BizerbaReyonUygulama
        {
            get { return Ayarlar._bizerbaReyonUygulama; }
            set { Ayarlar._bizerbaReyonUygulama = value; }
        } 
        #endregion
        #endregion

        #region Raf Etiket Ayarı
        /// <summary>
        /// Changing this after loading does not change the per-label printer paths that were
        /// already filled from it during load.
        /// </summary>
        public static string YaziciAgYolu
        {
            get { return Ayarlar._yaziciAgYolu; }
            set { Ayarlar._yaziciAgYolu = value; }
        }
        public static bool TumDegisiklikleriYazdir
        {
            get { return Ayarlar._tumDegisiklikleriYazdir; }
            set { Ayarlar._tumDegisiklikleriYazdir = value; }
        }
        public static bool EldekiMiktarSifirsaYazdirma
        {
            get { return Ayarlar._eldekiMiktarSifirsaYazdirma; }
            set { Ayarlar._eldekiMiktarSifirsaYazdirma = value; }
        }

        public static string SatisFiyati1Ean8DosyaYolu
        {
            get { return Ayarlar._satisFiyati1Ean8DosyaYolu; }
            set { Ayarlar._satisFiyati1Ean8DosyaYolu = value; }
        }
        public static string SatisFiyati1Ean13DosyaYolu
        {
            get { return Ayarlar._satisFiyati1Ean13DosyaYolu; }
            set { Ayarlar._satisFiyati1Ean13DosyaYolu = value; }
        }
        public static string SatisFiyati1Aciklama
        {
            get { return Ayarlar._satisFiyati1Aciklama; }
            set { Ayarlar._satisFiyati1Aciklama = value; }
        }
        /// <summary>
        /// After loading this is empty only if YaziciAgYolu was empty too, because an empty file
        /// value takes the shared path. Later changes to YaziciAgYolu do not reach it.
        /// </summary>
        public static string SatisFiyati1YaziciYolu
        {
            get { return Ayarlar._satisFiyati1YaziciYolu; }
            set { Ayarlar._satisFiyati1YaziciYolu = value; }
        }
        public static string SatisFiyati1AlternatifBaski
        {
            get { return Ayarlar._satisFiyati1AlternatifBaski; }
            set { Ayarlar._satisFiyati1AlternatifBaski = value; }
        }
        public static byte EtiketBasimSekli
        {
            get { return Ayarlar._etiketBasimSekli; }
            set { Ayarlar._etiketBasimSekli = value; }
        }

        public static bool AvantajliFiyatAktif
        {
            get { return Ayarlar._avantajliFiyatAktif; }
            set { Ayarlar._avantajliFiyatAktif = value; }
        }
        /// <summary>
        /// Loaded from GenelAyarlar after the one-time move out of RafEtiketBasimi, and saved back
        /// under GenelAyarlar.
        /// </summary>
        public static int AvantajliFiyatSiraNo
        {
            get { return Ayarlar._avantajliFiyatSiraNo; }
            set { Ayarlar._avantajliFiyatSiraNo = value; }
        }
        /// <summary>
        /// The setter accepts 0 and TumAyarlariKaydet writes it as "0", but the next load turns
        /// that 0 into 1.
        /// </summary>
        public static int FiyatSiraNo
        {
            get { return Ayarlar._fiyatSiraNo; }
            set { Ayarlar._fiyatSiraNo = value; }
        }
        public static string AvantajliFiyatEan8DosyaYolu
        {
            get { return Ayarlar._avantajliFiyatEan8DosyaYolu; }
            set { Ayarlar._avantajliFiyatEan8DosyaYolu = value; }
        }
        public static string AvantajliFiyatEan13DosyaYolu
        {
            get { return Ayarlar._avantajliFiyatEan13DosyaYolu; }
            set { Ayarlar._avantajliFiyatEan13DosyaYolu = value; }
        }
        public static string AvantajliFiyatAciklama
        {
            get { return Ayarlar._avantajliFiyatAciklama; }
            set { Ayarlar._avantajliFiyatAciklama = value; }
        }
        public static string AvantajliFiyatYaziciYolu
        {
            get { return Ayarlar._avantajliFiyatYaziciYolu; }
            set { Ayarlar._avantajliFiyatYaziciYolu = value; }
        }
        public static string AvantajliFiyatAlternatifBaski
        {
            get { return Ayarlar._avantajliFiyatAlternatifBaski; }
            set { Ayarlar._avantajliFiyatAlternatifBaski = value; }
        }

          
        public static bool TartiliUrunFiyatiAktif
        {
            get { return Ayarlar._tartiliUrunFiyatiAktif; }
            set { Ayarlar._tartiliUrunFiyatiAktif = value; }
        }
        public static string TartiliUrunEan8DosyaYolu
        {
            get { return Ayarlar._tartiliUrunEan8DosyaYolu; }
            set { Ayarlar._tartiliUrunEan8DosyaYolu = value; }
        }
        public static string TartiliUrunEan13DosyaYolu
        {
            get { return Ayarlar._tartiliUrunEan13DosyaYolu; }
            set { Ayarlar._tartiliUrunEan13DosyaYolu = value; }
        }
        public static string TartiliUrunFiyatiAciklama
        {
            get { return Ayarlar._tartiliUrunFiyatiAciklama; }
            set { Ayarlar._tartiliUrunFiyatiAciklama = value; }
        }
        public static string TartiliUrunYaziciYolu
        {
            get { return Ayarlar._tartiliUrunYaziciYolu; }
            set { Ayarlar._tartiliUrunYaziciYolu = value; }
        }
        public static string TartiliUrunAlternatifBaski
        {
            get { return Ayarlar._tartiliUrunAlternatifBaski; }
            set { Ayarlar._tartiliUrunAlternatifBaski = value; }
        }

        public static bool UrunEtiketiAktif
        {
            get { return Ayarlar._urunEtiketiAktif; }
            set { Ayarlar._urunEtiketiAktif = value; }
        }
        public static string UrunEtiketiEan8DosyaYolu
        {
            get { return Ayarlar._urunEtiketiEan8DosyaYolu; }
            set { Ayarlar._urunEtiketiEan8DosyaYolu = value; }
        }
        public static string UrunEtiketiEan13DosyaYolu
        {
            get { return Ayarlar._urunEtiketiEan13DosyaYolu; }
            set { Ayarlar._urunEtiketiEan13DosyaYolu = value; }
        }
        public static string UrunEtiketiAciklama
        {
            get { return Ayarlar._urunEtiketiAciklama; }
            set { Ayarlar._urunEtiketiAciklama = value; }
        }
        public static string UrunEtiketiYaziciYolu
        {
            get { return Ayarlar._urunEtiketiYaziciYolu; }
            set { Ayarlar._urunEtiketiYaziciYolu = value; }
        }
        public static string UrunEtiketiAlternatifBaski
        {
            get { return Ayarlar._urunEtiketiAlternatifBaski; }
            set { Ayarlar._urunEtiketiAlternatifBaski = value; }
        }

        public static bool DigerEtiketAktif
        {
            get { return Ayarlar._digerEtiketAktif; }
            set { Ayarlar._digerEtiketAktif = value; }
        }
        public static string DigerEtiketEan8DosyaYolu
        {
            get { return Ayarlar._digerEtiketEan8DosyaYolu; }
            set { Ayarlar._digerEtiketEan8DosyaYolu = value; }
        }
        public static string DigerEtiketEan13DosyaYolu
        {
            get { return Ayarlar._digerEtiketEan13DosyaYolu; }
            set { Ayarlar._digerEtiketEan13DosyaYolu = value; }
        }
        public static string DigerEtiketAciklama
        {
            get { return Ayarlar._digerEtiketAciklama; }
            set { Ayarlar._digerEtiketAciklama = value; }
        }
        public static string DigerEtiketYaziciYolu
        {
            get { return Ayarlar._digerEtiketYaziciYolu; }
            set { Ayarlar._digerEtiketYaziciYolu = value; }
        }
        public static string DigerEtiketAlternatifBaski
        {
            get { return Ayarlar._digerEtiketAlternatifBaski; }
            set { Ayarlar._digerEtiketAlternatifBaski = value; }
        }

        public static string AlternatifBaski1DosyaYolu
        {
            get { return Ayarlar._alternatifBaski1DosyaYolu; }
            set { Ayarlar._alternatifBaski1DosyaYolu = value; }
        }
        public static string AlternatifBaski1YaziciAdi
        {
            get { return Ayarlar._alternatifBaski1YaziciAdi; }
            set { Ayarlar._alternatifBaski1YaziciAdi = value; }
        }
        public static string AlternatifBaski1Aciklama
        {
            get { return Ayarlar._alternatifBaski1Aciklama; }
            set { Ayarlar._alternatifBaski1Aciklama = value; }
        }
        /// <summary>
        /// On load this becomes 0 when the text does not parse, replacing the 50 default. The same
        /// applies to the matching length and count settings for sets 2 and 3.
        /// </summary>
        public static int StokIsmiUzunlugu1
        {
            get { return Ayarlar._stokIsmiUzunlugu1; }
            set { Ayarlar._stokIsmiUzunlugu1 = value; }
        }
        public static int ElemanSayisi1
        {
            get { return Ayarlar._elemanSayisi1; }
            set { Ayarlar._elemanSayisi1 = value; }
        }

        public static string AlternatifBaski2DosyaYolu
        {
            get { return Ayarlar._alternatifBaski2DosyaYolu; }
            set { Ayarlar._alternatifBaski2DosyaYolu = value; }
        }
        public static string AlternatifBaski2YaziciAdi
        {
            get { return Ayarlar._alternatifBaski2YaziciAdi; }
            set { Ayarlar._alternatifBaski2YaziciAdi = value; }
        }
        public static string AlternatifBaski2Aciklama
        {
            get { return Ayarlar._alternatifBaski2Aciklama; }
            set { Ayarlar._alternatifBaski2Aciklama = value; }
        }
        public static int StokIsmiUzunlugu2
        {
            get { return Ayarlar._stokIsmiUzunlugu2; }
            set { Ayarlar._stokIsmiUzunlugu2 = value; }
        }
        public static int ElemanSayisi2
        {
            get { return Ayarlar._elemanSayisi2; }
            set { Ayarlar._elemanSayisi2 = value; }
        }

        public static string AlternatifBaski3DosyaYolu
        {
            get { return Ayarlar._alternatifBaski3DosyaYolu; }
            set { Ayarlar._alternatifBaski3DosyaYolu = value; }
        }
        public static string AlternatifBaski3YaziciAdi
        {
            get { return Ayarlar._alternatifBaski3YaziciAdi; }
            set { Ayarlar._alternatifBaski3YaziciAdi = value; }
        }
        public static string AlternatifBaski3Aciklama
        {
            get { return Ayarlar._alternatifBaski3Aciklama; }
            set { Ayarlar._alternatifBaski3Aciklama = value; }
        }
        public static int StokIsmiUzunlugu3
        {
            get { return Ayarlar._stokIsmiUzunlugu3; }
            set { Ayarlar._stokIsmiUzunlugu3 = value; }
        }
        public static int ElemanSayisi3
        {
            get { return Ayarlar._elemanSayisi3; }
            set { Ayarlar._elemanSayisi3 = value; }
        } 
        #endregion

        #region Geniusa Satışları Gönder
        /// <summary>
        /// The settings in this group live in the IBMSatislarDisari section. Some key names differ
        /// from the property names, for example OtomatikAktarimZamani for SatislarAktarimSaati.
        /// </summary>
        public static bool IbmSatislarDisariAktif
        {
            get { return Ayarlar._ibmSatislarDisariAktif; }
            set { Ayarlar._ibmSatislarDisariAktif = value; }
        }
        public static string GeniusOpaUygulamaYolu
        {
            get { return Ayarlar._geniusOpaUygulamaYolu; }
            set { Ayarlar._geniusOpaUygulamaYolu = value; }
        }
        public static string GeniusOpaBaslik
        {
            get { return Ayarlar._geniusOpaBaslik; }
            set { Ayarlar._geniusOpaBaslik = value; }
        }
        public static string SatislarDosyaYolFormati
        {
            get { return Ayarlar._satislarDosyaYolFormati; }
            set { Ayarlar._satislarDosyaYolFormati = value; }
        }
        public static bool SatislarOtomatikAktarim
        {
            get { return Ayarlar._satislarOtomatikAktarim; }
            set { Ayarlar._satislarOtomatikAktarim = value; }
        }
        /// <summary>
        /// Plain text with no time-format check at load, at save or in this setter.
        /// </summary>
        public static string SatislarAktarimSaati
        {
            get { return Ayarlar._satislarAktarimSaati; }
            set { Ayarlar._satislarAktarimSaati = value; }
        }
        public static bool SatislarBirOncekiGunuAktar
        {
            get { return Ayarlar._satislarBirOncekiGunuAktar; }
            set { Ayarlar._satislarBirOncekiGunuAktar = value; }
        }
        #endregion

        /// <summary>
        /// Stored in the Guncelleme section rather than a section of its own.
        /// </summary>
        public static bool BarkodBasimiZorunlu
        {
            get { return Ayarlar._barkodBasimiZorunlu; }
            set { Ayarlar._barkodBasimiZorunlu = value; }
        }
        /// <summary>
        /// Stored in GenelAyarlar, next to SubeNo.
        /// </summary>
        public static bool BirimFiyatiSifirOlanEklensin
        {
            get { return Ayarlar._birimFiyatiSifirOlanEklensin; }
            set { Ayarlar._birimFiyatiSifirOlanEklensin = value; }
        }

        /// <summary>
        /// Stored under IBMKasaAktarimi/GeniusPosDosyaYolu and read together with the other IBM
        /// settings.
        /// </summary>
        public static string GeniusPosDosyaYolu
        {
            get { return Ayarlar._geniusPosDosyaYolu; }
            set { Ayarlar._geniusPosDosyaYolu = value; }
        }
        public static int ListelenecekUrunSayisi
        {
            get { return Ayarlar._listelenecekUrunSayisi; }
            set { Ayarlar._listelenecekUrunSayisi = value; }
        }

        #endregion

        #region System Wide Variables
        /// <summary>
        /// Loaded from and saved to the InterKasaAktarimi section, together with
        /// MusteriAktarilacakSektorKodu.
        /// </summary>
        internal static bool MusteriSadeceNumerikKodlariAktar
        {
            get { return Ayarlar._musteriSadeceNumerikKodlariAktar; }
            set { Ayarlar._musteriSadeceNumerikKodlariAktar = value; }
        }
        public static string MusteriAktarilacakSektorKodu
        {
            set { Ayarlar._musteriAktarilacakSektorKodu = value; }
            get { return Ayarlar._musteriAktarilacakSektorKodu; }
        }
        /// <summary>
        /// Stored under IBMKasaAktarimi with the key spelled GeniusBATDosyaYolu.
        /// </summary>
        public static string GeniusBatDosyaYolu
        {
            set { Ayarlar._geniusBatDosyaYolu = value; }
            get { return Ayarlar._geniusBatDosyaYolu; }
        }
        #endregion

        #region Initialize Function
        /// <summary>
        /// Verilen kaydedilmiş ayar dosyalarını uygulamada ilk açılışta okuyarak tekrar sınıf içerisine
        /// yükler. Ayarlar arasından bir değer eksikse default olarak ayarlar.
        /// </summary>
        internal static bool InitializeSettings()
        {
            // An exception from any read or write jumps to the catch block. Fields assigned before
            // the failure keep their new values and the rest keep what they held, so a failed load
            // can leave a mix of file values and defaults.
            try
            {
                // Same path that TumAyarlariKaydet builds, so both methods use one file. Besides
                // reading, this method writes to the file in three places: the
                // AvantajliFiyatSiraNo move and the GrupIndexleri and GrupAlanlari defaults.
                IniFile iniFile = new IniFile(Application.StartupPath + "\\IxdaRexSync.ini");

                #region GENEL AYARLAR
                // Int32.TryParse writes its out value even on failure. Text such as "abc"
                // therefore sets _subeNo to 0, and the ignored return value does not change that.
                Int32.TryParse(iniFile.IniReadValue("GenelAyarlar", "SubeNo"), out _subeNo);
                // Flags are true only for the exact text "1". Texts such as "true", "01" or " 1"
                // read as false. TumAyarlariKaydet writes flags as "1" or "0", so saved flags
                // round-trip.
                _geciciDepoDegisimi = iniFile.IniReadValue("GenelAyarlar", "GeciciDepoDegisimi") == "1" ? true : false;
                _bildirimSesleri = iniFile.IniReadValue("GenelAyarlar", "BildirimSesleri") == "1" ? true : false;
                _birimFiyatiSifirOlanEklensin = iniFile.IniReadValue("GenelAyarlar", "BirimFiyatiSifirOlanEklensin") == "1" ? true : false;

                // The key is read twice, once for the test and once for the value. An empty value
                // keeps the current provider instead of clearing it.
                if (!String.IsNullOrEmpty(iniFile.IniReadValue("GenelAyarlar", "RaporProvider")))
                {
                    _raporProvider = iniFile.IniReadValue("GenelAyarlar", "RaporProvider");
                }
                // Same keep-on-empty rule, so the computed default logo path stays in place unless
                // the file supplies a non-empty one.
                if (!String.IsNullOrEmpty(iniFile.IniReadValue("GenelAyarlar", "LogoDosyaYolu")))
                {
                    _logoDosyaYolu = iniFile.IniReadValue("GenelAyarlar", "LogoDosyaYolu");
                }
                #endregion

                #region RAF ETİKET
                // An integer under RafEtiketBasimi/AvantajliFiyatSiraNo is copied to GenelAyarlar,
                // and the old key is overwritten with a non-numeric marker. On later runs the
                // marker fails to parse, so the copy is not repeated and a newer GenelAyarlar
                // value is not overwritten.
                int avantajliFiyatSiraNo;
                if (Int32.TryParse(iniFile.IniReadValue("RafEtiketBasimi", "AvantajliFiyatSiraNo"), out avantajliFiyatSiraNo))
                {
                    // This write comes before the GenelAyarlar read below, so the moved number is
                    // picked up in the same run. For example, an old value 3 becomes GenelAyarlar
                    // value 3, and _avantajliFiyatSiraNo ends up as 3.
                    iniFile.IniWriteValue("GenelAyarlar", "AvantajliFiyatSiraNo", avantajliFiyatSiraNo.ToString());
                    iniFile.IniWriteValue("RafEtiketBasimi", "AvantajliFiyatSiraNo", "KULLANILMIYOR");
                }

                // Text that fails to parse gives 0 here, so both a literal 0 and junk text end up
                // as 1 after the check below.
                Int32.TryParse(iniFile.IniReadValue("GenelAyarlar", "FiyatSiraNo"), out _fiyatSiraNo);
                if (_fiyatSiraNo == 0)
                {
                    _fiyatSiraNo = 1;
                }
                // Read only after the move above has had its chance to write GenelAyarlar. There
                // is no fallback, so unparsable text leaves 0.
                Int32.TryParse(iniFile.IniReadValue("GenelAyarlar", "AvantajliFiyatSiraNo"), out _avantajliFiyatSiraNo);

                #endregion

                #region SON GUNCELLENEN URUNLER
                Ayarlar.AldaraVeritabaniAdi = iniFile.IniReadValue("GenelAyarlar", "InitialCatalog");
                // A blank or whitespace-only catalog name falls back to "IXDAREX_SYNC". The
                // fallback is not written back to the file.
                Ayarlar.AldaraVeritabaniAdi = String.IsNullOrWhiteSpace(Ayarlar.AldaraVeritabaniAdi) ? "IXDAREX_SYNC" : Ayarlar.AldaraVeritabaniAdi;

                // Each display flag is true only for "1". Each caption is stored exactly as read,
                // with no fallback text.
                _avantajFiyatiGoruntule = iniFile.IniReadValue("SonGuncellenenUrunler", "AvantajFiyatiGoruntule") == "1" ? true : false;
                _avantajFiyatiAciklama = iniFile.IniReadValue("SonGuncellenenUrunler", "AvantajFiyatiAciklama");

                // The Birim2 to Birim4 keys load into the _satisFiyati12 to _satisFiyati14 fields,
                // the same mapping TumAyarlariKaydet uses when writing.
                _satisFiyati12Goruntule = iniFile.IniReadValue("SonGuncellenenUrunler", "Birim2FiyatiGoruntule") == "1" ? true : false;
                _satisFiyati12Aciklama = iniFile.IniReadValue("SonGuncellenenUrunler", "Birim2FiyatiAciklama");

                _satisFiyati13Goruntule = iniFile.IniReadValue("SonGuncellenenUrunler", "Birim3FiyatiGoruntule") == "1" ? true : false;
                _satisFiyati13Aciklama = iniFile.IniReadValue("SonGuncellenenUrunler", "Birim3FiyatiAciklama");

                _satisFiyati14Goruntule = iniFile.IniReadValue("SonGuncellenenUrunler", "Birim4FiyatiGoruntule") == "1" ? true : false;
                _satisFiyati14Aciklama = iniFile.IniReadValue("SonGuncellenenUrunler", "Birim4FiyatiAciklama");

                #endregion

                #region Mikro.Sys Bağlantı Bilgileri
                // These fields are stored as read, with no defaults. An empty ConnectionString
                // makes GetIxdaRexSyncConnStr build the string from these separate values.
                _mikroSysSunucuAdi = iniFile.IniReadValue("MikroSysBaglanti", "DataSource");
                _mikroSysKullaniciAdi = iniFile.IniReadValue("MikroSysBaglanti", "UserID");
                _mikroSysSifre = iniFile.IniReadValue("MikroSysBaglanti", "Password");
                _mikroSysVeritabaniAdi = iniFile.IniReadValue("MikroSysBaglanti", "InitialCatalog");
                // Read last in this group. Its emptiness alone decides which branch
                // GetIxdaRexSyncConnStr takes.
                _connectionString = iniFile.IniReadValue("MikroSysBaglanti", "ConnectionString");
                #endregion

                #region GUNCELLEME AYARLARI
                _sadeceFiyatiDegisenlerListelensin = iniFile.IniReadValue("Guncelleme", "SadeceFiyatiDegisenlerListelensin") == "1" ? true : false;
                _sadeceDepoUrunleriGuncellensin = iniFile.IniReadValue("Guncelleme", "SadeceDepoUrunleriGuncellensin") == "1" ? true : false;
                // Only a non-empty value replaces the list, so otherwise the empty startup array
                // stays. Splitting on commas with RemoveEmptyEntries turns "08:00,,14:30," into
                // two entries, and spaces around entries are kept.
                if (!String.IsNullOrEmpty(iniFile.IniReadValue("Guncelleme", "GuncellemeSaatleri")))
                {
                    _guncellemeSaatleri = iniFile.IniReadValue("Guncelleme", "GuncellemeSaatleri").Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                }
                _acilistaKontrolEt = iniFile.IniReadValue("Guncelleme", "AcilistaKontrolEt") == "1" ? true : false;
                // This flag also gates OtomatikTeraziAktarimi and OtomatikRafEtiketBasimi through
                // their getters.
                _otomatikGuncelleme = iniFile.IniReadValue("Guncelleme", "OtomatikGuncelleme") == "1" ? true : false;
                // Loaded as a plain flag. Unlike the two automatic flags below, no getter combines
                // it with OtomatikGuncelleme.
                _tumStokKartlariGonderilsin = iniFile.IniReadValue("Guncelleme", "TumStokKartlariGonderilsin") == "1" ? true : false;
                _otomatikTeraziAktarimi = iniFile.IniReadValue("Guncelleme", "OtomatikTeraziAktarimi") == "1" ? true : false;
                _otomatikRafEtiketBasimi = iniFile.IniReadValue("Guncelleme", "OtomatikRafEtiketBasimi") == "1" ? true : false;
                _barkodBasimiZorunlu = iniFile.IniReadValue("Guncelleme", "BarkodBasimiZorunlu") == "1" ? true : false;
                // Unparsable text sets 0 here, replacing the field's default of 50.
                Int32.TryParse(iniFile.IniReadValue("Guncelleme", "ListelenecekUrunSayisi"), out _listelenecekUrunSayisi);

                // A failed parse sets DateTime.MinValue, which the check below replaces with the
                // current time. A file value that parses to MinValue itself is replaced as well.
                // Parsing follows the current culture's date format.
                DateTime.TryParse(iniFile.IniReadValue("Guncelleme", "SonGuncellemeTarihi"), out _sonGuncellemeTarihi);
                if (_sonGuncellemeTarihi == DateTime.MinValue)
                {
                    _sonGuncellemeTarihi = DateTime.Now;
                }
                #endregion

                #region IBM KASA AKTARIM
                _ibmKasaAktarimiAktif = iniFile.IniReadValue("IBMKasaAktarimi", "Aktif") == "1" ? true : false;
                // Text that is out of byte range, such as 300 or -1, fails and stores 0.
                Byte.TryParse(iniFile.IniReadValue("IBMKasaAktarimi", "Surum"), out _geniusSurumu);
                _geniusPosDosyaYolu = iniFile.IniReadValue("IBMKasaAktarimi", "GeniusPosDosyaYolu");
                _geniusSystemDosyaYolu = iniFile.IniReadValue("IBMKasaAktarimi", "GeniusSystemDosyaYolu");
                _workgroupInformationDosyaYolu = iniFile.IniReadValue("IBMKasaAktarimi", "WorkgroupInformationDosyaYolu");
                _geniusHistoryDosyaYolu = iniFile.IniReadValue("IBMKasaAktarimi", "GeniusHistoryDosyaYolu");
                _genius2ReyonAktarimi = iniFile.IniReadValue("IBMKasaAktarimi", "Genius2ReyonAktarimi") == "1" ? true : false;
                _genius2BolumAktarimi = iniFile.IniReadValue("IBMKasaAktarimi", "Genius2BolumAktarimi") == "1" ? true : false;
                // Parsed like the other byte settings, so 0 is both the default and the result of
                // unreadable text.
                Byte.TryParse(iniFile.IniReadValue("IBMKasaAktarimi", "Genius2IndirimDurumu"), out _genius2IndirimDurumu);

                _genius3HaberlesmeYolu = iniFile.IniReadValue("IBMKasaAktarimi", "Genius3HaberlesmeYolu");
                _genius3ConnectionString = iniFile.IniReadValue("IBMKasaAktarimi", "Genius3ConnectionString");
                _geniusPcnUygulamaYolu = iniFile.IniReadValue("IBMKasaAktarimi", "GeniusPCNUygulamaYolu");
                _geniusPcnBaslik = iniFile.IniReadValue("IBMKasaAktarimi", "GeniusPCNBaslik");
                _geniusPcnKullanici = iniFile.IniReadValue("IBMKasaAktarimi", "GeniusPCNKullanici");
                _geniusPcnSifre = iniFile.IniReadValue("IBMKasaAktarimi", "GeniusPCNSifre");
                _geniusBatDosyaYolu = iniFile.IniReadValue("IBMKasaAktarimi", "GeniusBATDosyaYolu");
                // The property assignment installs a fresh array on each load, so slots the list
                // does not reach stay -1. For "9,10" the result is {9, 10, -1}.
                GrupIndexleri = new sbyte[] { -1, -1, -1 };
                string grupIndexleri = iniFile.IniReadValue("IBMKasaAktarimi", "GrupIndexleri");
                // A blank or whitespace-only list is replaced by "9,10,11", and that default is
                // written to the file at once. Later loads then read it from the file instead of
                // this fallback.
                if (String.IsNullOrWhiteSpace(grupIndexleri))
                {
                    grupIndexleri = "9,10,11";
                    iniFile.IniWriteValue("IBMKasaAktarimi", "GrupIndexleri", grupIndexleri);

                }
                // Splits on both ',' and ';' and keeps empty pieces. "9;;11" yields "9", "" and
                // "11", and the empty middle piece fails parsing, leaving slot 1 at 0. Pieces
                // after the third are ignored.
                var arrGrpIndx = grupIndexleri.Split(new char[] { ',', ';' });
                // Each guard stops indexing past the split result when the list has fewer than
                // three pieces. Split returns at least one piece, so this first guard always
                // passes.
                if (arrGrpIndx.Length >= 1)
                {
                    // sbyte.TryParse writes straight into the array element. Values outside -128
                    // to 127, such as 200, fail and store 0.
                    sbyte.TryParse(arrGrpIndx[0], out GrupIndexleri[0]);
                }
                if (arrGrpIndx.Length >= 2)
                {
                    sbyte.TryParse(arrGrpIndx[1], out GrupIndexleri[1]);
                }
                if (arrGrpIndx.Length >= 3)
                {
                    sbyte.TryParse(arrGrpIndx[2], out GrupIndexleri[2]);
                }

                // Same procedure as for GrupIndexleri, with "0,4,-1" as the written-back default.
                // Its third slot becomes -1 by parsing that text, not by the reset.
                GrupAlanlari = new sbyte[] { -1, -1, -1 };
                string grupAlanlari = iniFile.IniReadValue("IBMKasaAktarimi", "GrupAlanlari");
                if (String.IsNullOrWhiteSpace(grupAlanlari))
                {
                    grupAlanlari = "0,4,-1";
                    iniFile.IniWriteValue("IBMKasaAktarimi", "GrupAlanlari", grupAlanlari);

                }
                // Same split rules as above: both separators, empty pieces kept, and only the
                // first three pieces used.
                var arrgrpAlan = grupAlanlari.Split(new char[] { ',', ';' });
                if (arrgrpAlan.Length >= 1)
                {
                    sbyte.TryParse(arrgrpAlan[0], out GrupAlanlari[0]);
                }
                if (arrgrpAlan.Length >= 2)
                {
                    sbyte.TryParse(arrgrpAlan[1], out GrupAlanlari[1]);
                }
                if (arrgrpAlan.Length >= 3)
                {
                    sbyte.TryParse(arrgrpAlan[2], out GrupAlanlari[2]);
                }

                _interKasaAktarimiAktif = iniFile.IniReadValue("InterKasaAktarimi", "Aktif") == "1" ? true : false;
                // Parsed as a byte, so an unreadable HaberlesmeTipi gives 0.
                Byte.TryParse(iniFile.IniReadValue("InterKasaAktarimi", "HaberlesmeTipi"), out _interHaberlesmeTipi);
                _interConnectionString = iniFile.IniReadValue("InterKasaAktarimi", "ConnectionString");
                _interHaberlesmeYolu = iniFile.IniReadValue("InterKasaAktarimi", "HaberlesmeYolu");
                // Appends a backslash unless the path already ends with one. For C:\Inter the last
                // backslash is at index 2 while the length minus one is 7, so one is added. For an
                // empty string both sides are -1, so an empty path stays empty.
                if (_interHaberlesmeYolu.LastIndexOf('\\') != _interHaberlesmeYolu.Length - 1)
                {
                    _interHaberlesmeYolu += "\\";
                }
                _interMesajYolu = iniFile.IniReadValue("InterKasaAktarimi", "MesajYolu");
                // Same rule for the message path. TumAyarlariKaydet later writes the normalized
                // value back.
                if (_interMesajYolu.LastIndexOf('\\') != _interMesajYolu.Length - 1)
                {
                    _interMesajYolu += "\\";
                }
                _interKasaNumaralari = iniFile.IniReadValue("InterKasaAktarimi", "KasaNumaralari");
                _interBarkodFiyatiAktarilsin = iniFile.IniReadValue("InterKasaAktarimi", "BarkodFiyatiAktarilsin") == "1" ? true : false;
                _interLokalVeritabani = iniFile.IniReadValue("InterKasaAktarimi", "LokalVeritabani") == "1" ? true : false;

                _interCokluBarkodUyarisi = iniFile.IniReadValue("InterKasaAktarimi", "CokluBarkodUyarisi") == "1" ? true : false;
                // Int16.TryParse leaves 0 on failure, so -1 is set explicitly to restore the unset
                // marker. A real file value of 0 is kept as 0.
                if (!Int16.TryParse(iniFile.IniReadValue("InterKasaAktarimi", "EnPosSubeNo"), out _enPosSubeNo))
                {
                    _enPosSubeNo = -1;
                }
                // These two customer settings are read from the InterKasaAktarimi section, even
                // though their properties sit apart from the Inter group.
                _musteriSadeceNumerikKodlariAktar = iniFile.IniReadValue("InterKasaAktarimi", "MusteriSadeceNumerikKodlariAktar") == "1" ? true : false;
                _musteriAktarilacakSektorKodu = iniFile.IniReadValue("InterKasaAktarimi", "MusteriAktarilacakSektorKodu");

                // The MyShop connection parts are taken as read, with no defaults or trimming.
                _myShopSunucuAdi = iniFile.IniReadValue("AldaraMyShopBaglanti", "DataSource");
                _myShopKullaniciAdi = iniFile.IniReadValue("AldaraMyShopBaglanti", "UserID");
                _myShopSifre = iniFile.IniReadValue("AldaraMyShopBaglanti", "Password");
                _myShopVeritabaniAdi = iniFile.IniReadValue("AldaraMyShopBaglanti", "InitialCatalog");

                _wincorKasaAktarimiAktif = iniFile.IniReadValue("WincorKasaAktarimi", "Aktif") == "1" ? true : false;
                _wincorHaberlesmeYolu = iniFile.IniReadValue("WincorKasaAktarimi", "HaberlesmeYolu");
                // Same trailing-backslash rule as the Inter paths, with an empty path left empty.
                if (_wincorHaberlesmeYolu.LastIndexOf('\\') != _wincorHaberlesmeYolu.Length - 1)
                {
                    _wincorHaberlesmeYolu += "\\";
                }
                _wincorBarkodFiyatiAktarilsin = iniFile.IniReadValue("WincorKasaAktarimi", "BarkodFiyatiAktarilsin") == "1" ? true : false;

                // The TeraziAktarimi section holds the two settings shared by every scale brand.
                // Brand-specific sections follow.
                _kisaYabanciIsimYaz = iniFile.IniReadValue("TeraziAktarimi", "KisaYabanciIsimYaz") == "1" ? true : false;
                _teraziBarkodFiyatiAktarilsin = iniFile.IniReadValue("TeraziAktarimi", "BarkodFiyatiAktarilsin") == "1" ? true : false;
                // Each scale section is read the same way: an Aktif flag, text paths and captions,
                // a Reyonlar string, and a ReyonUygulama byte that becomes 0 when it does not
                // parse.
                _perkonTeraziAktarimiAktif = iniFile.IniReadValue("PerkonTeraziAktarimi", "Aktif") == "1" ? true : false;
                _perkonTeraziDosyaYolu = iniFile.IniReadValue("PerkonTeraziAktarimi", "DosyaYolu");
                _perkonUygulamaYolu = iniFile.IniReadValue("PerkonTeraziAktarimi", "PerkonUygulamaYolu");
                _perkonReyonlar = iniFile.IniReadValue("PerkonTeraziAktarimi", "Reyonlar");
                Byte.TryParse(iniFile.IniReadValue("PerkonTeraziAktarimi", "ReyonUygulama"), out _perkonReyonUygulama);

                _libraTeraziAktarimiAktif = iniFile.IniReadValue("LibraTeraziAktarimi", "Aktif") == "1" ? true : false;
                _libraTeraziDosyaYolu = iniFile.IniReadValue("LibraTeraziAktarimi", "DosyaYolu");
                _libraUygulamaYolu = iniFile.IniReadValue("LibraTeraziAktarimi", "LibraUygulamaYolu");
                _libraUygulamaBaslik = iniFile.IniReadValue("LibraTeraziAktarimi", "LibraUygulamaBaslik");
                _libraReyonlar = iniFile.IniReadValue("LibraTeraziAktarimi", "Reyonlar");
                Byte.TryParse(iniFile.IniReadValue("LibraTeraziAktarimi", "ReyonUygulama"), out _libraReyonUygulama);

                _mettlerToledoTeraziAktarimiAktif = iniFile.IniReadValue("MettlerToledoTeraziAktarimi", "Aktif") == "1" ? true : false;
                _mettlerToledoTeraziDosyaYolu = iniFile.IniReadValue("MettlerToledoTeraziAktarimi", "DosyaYolu");
                _mettlerToledoTumUrunleriAktar = iniFile.IniReadValue("MettlerToledoTeraziAktarimi", "TumUrunleriAktar") == "1" ? true : false;
                _mettlerToledoReyonlar = iniFile.IniReadValue("MettlerToledoTeraziAktarimi", "Reyonlar");
                Byte.TryParse(iniFile.IniReadValue("MettlerToledoTeraziAktarimi", "ReyonUygulama"), out _mettlerToledoReyonUygulama);

                _cas1TeraziAktarimiAktif = iniFile.IniReadValue("Cas1TeraziAktarimi", "Aktif") == "1" ? true : false;
                _cas1TeraziDosyaYolu = iniFile.IniReadValue("Cas1TeraziAktarimi", "DosyaYolu");
                // CasDosyaYapisi and CasUygulamaTuru are bytes. The same key names are read again
                // from Cas2TeraziAktarimi for the second set.
                Byte.TryParse(iniFile.IniReadValue("Cas1TeraziAktarimi", "CasDosyaYapisi"), out _cas1DosyaYapisi);
                Byte.TryParse(iniFile.IniReadValue("Cas1TeraziAktarimi", "CasUygulamaTuru"), out _cas1UygulamaTuru);
                _cas1UygulamaYolu = iniFile.IniReadValue("Cas1TeraziAktarimi", "CasUygulamaYolu");
                _cas1UygulamaBasligi = iniFile.IniReadValue("Cas1TeraziAktarimi", "CasUygulamaBasligi");
                _cas1TumUrunleriAktar = iniFile.IniReadValue("Cas1TeraziAktarimi", "TumUrunleriAktar") == "1" ? true : false;
                _cas1Reyonlar = iniFile.IniReadValue("Cas1TeraziAktarimi", "Reyonlar");
                Byte.TryParse(iniFile.IniReadValue("Cas1TeraziAktarimi", "ReyonUygulama"), out _cas1ReyonUygulama);

                _cas2TeraziAktarimiAktif = iniFile.IniReadValue("Cas2TeraziAktarimi", "Aktif") == "1" ? true : false;
                _cas2TeraziDosyaYolu = iniFile.IniReadValue("Cas2TeraziAktarimi", "DosyaYolu");
                Byte.TryParse(iniFile.IniReadValue("Cas2TeraziAktarimi", "CasDosyaYapisi"), out _cas2DosyaYapisi);
                Byte.TryParse(iniFile.IniReadValue("Cas2TeraziAktarimi", "CasUygulamaTuru"), out _cas2UygulamaTuru);
                _cas2UygulamaYolu = iniFile.IniReadValue("Cas2TeraziAktarimi", "CasUygulamaYolu");
                _cas2UygulamaBasligi = iniFile.IniReadValue("Cas2TeraziAktarimi", "CasUygulamaBasligi");
                _cas2TumUrunleriAktar = iniFile.IniReadValue("Cas2TeraziAktarimi", "TumUrunleriAktar") == "1" ? true : false;
                _cas2Reyonlar = iniFile.IniReadValue("Cas2TeraziAktarimi", "Reyonlar");
                Byte.TryParse(iniFile.IniReadValue("Cas2TeraziAktarimi", "ReyonUygulama"), out _cas2ReyonUygulama);

                _dibalTeraziAktarimiAktif = iniFile.IniReadValue("DibalTeraziAktarimi", "Aktif") == "1" ? true : false;
                // The Dibal section supplies only an application path, Reyonlar and ReyonUygulama.
                _dibalUygulamaYolu = iniFile.IniReadValue("DibalTeraziAktarimi", "DibalUygulamaYolu");
                _dibalReyonlar = iniFile.IniReadValue("DibalTeraziAktarimi", "Reyonlar");
                Byte.TryParse(iniFile.IniReadValue("DibalTeraziAktarimi", "ReyonUygulama"), out _dibalReyonUygulama);

                _bizerbaTeraziAktarimiAktif = iniFile.IniReadValue("BizerbaTeraziAktarimi", "Aktif") == "1" ? true : false;
                _bizerbaTeraziDosyaYolu = iniFile.IniReadValue("BizerbaTeraziAktarimi", "DosyaYolu");
                // Bizerba's application type is a byte and falls to 0 when unreadable.
                Byte.TryParse(iniFile.IniReadValue("BizerbaTeraziAktarimi", "BizerbaUygulamaTuru"), out _bizerbaUygulamaTuru);
                _bizerbaUygulamaYolu = iniFile.IniReadValue("BizerbaTeraziAktarimi", "BizerbaUygulamaYolu");
                _bizerbaReyonlar = iniFile.IniReadValue("BizerbaTeraziAktarimi", "Reyonlar");
                Byte.TryParse(iniFile.IniReadValue("BizerbaTeraziAktarimi", "ReyonUygulama"), out _bizerbaReyonUygulama);
                #endregion

                #region Raf Etiket Ayarlari
                // Read first in this region because every per-label printer path below falls back
                // to it.
                _yaziciAgYolu = iniFile.IniReadValue("RafEtiketBasimi", "YaziciAgYolu");
                _tumDegisiklikleriYazdir = iniFile.IniReadValue("RafEtiketBasimi", "TumDegisiklikleriYazdir") == "1" ? true : false;
                _eldekiMiktarSifirsaYazdirma = iniFile.IniReadValue("RafEtiketBasimi", "EldekiMiktarSifirsaYazdirma") == "1" ? true : false;
                _satisFiyati1Ean8DosyaYolu = iniFile.IniReadValue("RafEtiketBasimi", "SatisFiyati1Ean8DosyaYolu");
                _satisFiyati1Ean13DosyaYolu = iniFile.IniReadValue("RafEtiketBasimi", "SatisFiyati1Ean13DosyaYolu");
                _satisFiyati1Aciklama = iniFile.IniReadValue("RafEtiketBasimi", "SatisFiyati1Aciklama");
                _satisFiyati1YaziciYolu = iniFile.IniReadValue("RafEtiketBasimi", "SatisFiyati1YaziciYolu");
                // An empty SatisFiyati1YaziciYolu takes the shared printer path. Because
                // TumAyarlariKaydet writes the resolved value, the next save stores the fallback
                // explicitly, and from then on it no longer follows changes to YaziciAgYolu.
                _satisFiyati1YaziciYolu = String.IsNullOrEmpty(_satisFiyati1YaziciYolu) ? _yaziciAgYolu : _satisFiyati1YaziciYolu;
                _satisFiyati1AlternatifBaski = iniFile.IniReadValue("RafEtiketBasimi", "SatisFiyati1AlternatifBaski");
                // Parsed as a byte, so unreadable text gives 0.
                Byte.TryParse(iniFile.IniReadValue("RafEtiketBasimi", "EtiketBasimSekli"), out _etiketBasimSekli);

                _avantajliFiyatAktif = iniFile.IniReadValue("RafEtiketBasimi", "AvantajliFiyatAktif") == "1" ? true : false;
                _avantajliFiyatEan8DosyaYolu = iniFile.IniReadValue("RafEtiketBasimi", "AvantajliFiyatEan8DosyaYolu");
                _avantajliFiyatEan13DosyaYolu = iniFile.IniReadValue("RafEtiketBasimi", "AvantajliFiyatEan13DosyaYolu");
                _avantajliFiyatAciklama = iniFile.IniReadValue("RafEtiketBasimi", "AvantajliFiyatAciklama");
                _avantajliFiyatYaziciYolu = iniFile.IniReadValue("RafEtiketBasimi", "AvantajliFiyatYaziciYolu");
                // Same fallback to the shared printer path for the advantage-price label.
                _avantajliFiyatYaziciYolu = String.IsNullOrEmpty(_avantajliFiyatYaziciYolu) ? _yaziciAgYolu : _avantajliFiyatYaziciYolu;
                _avantajliFiyatAlternatifBaski = iniFile.IniReadValue("RafEtiketBasimi", "AvantajliFiyatAlternatifBaski");

                _tartiliUrunFiyatiAktif = iniFile.IniReadValue("RafEtiketBasimi", "TartiliUrunFiyatiAktif") == "1" ? true : false;
                _tartiliUrunEan8DosyaYolu = iniFile.IniReadValue("RafEtiketBasimi", "TartiliUrunEan8DosyaYolu");
                _tartiliUrunEan13DosyaYolu = iniFile.IniReadValue("RafEtiketBasimi", "TartiliUrunEan13DosyaYolu");
                _tartiliUrunFiyatiAciklama = iniFile.IniReadValue("RafEtiketBasimi", "TartiliUrunFiyatiAciklama");
                _tartiliUrunYaziciYolu = iniFile.IniReadValue("RafEtiketBasimi", "TartiliUrunYaziciYolu");
                // Same fallback to the shared printer path for the weighed-product label.
                _tartiliUrunYaziciYolu = String.IsNullOrEmpty(_tartiliUrunYaziciYolu) ? _yaziciAgYolu : _tartiliUrunYaziciYolu;
                _tartiliUrunAlternatifBaski = iniFile.IniReadValue("RafEtiketBasimi", "TartiliUrunAlternatifBaski");

                _urunEtiketiAktif = iniFile.IniReadValue("RafEtiketBasimi", "UrunEtiketiAktif") == "1" ? true : false;
                _urunEtiketiEan8DosyaYolu = iniFile.IniReadValue("RafEtiketBasimi", "UrunEtiketiEan8DosyaYolu");
                _urunEtiketiEan13DosyaYolu = iniFile.IniReadValue("RafEtiketBasimi", "UrunEtiketiEan13DosyaYolu");
                _urunEtiketiAciklama = iniFile.IniReadValue("RafEtiketBasimi", "UrunEtiketiAciklama");
                _urunEtiketiYaziciYolu = iniFile.IniReadValue("RafEtiketBasimi", "UrunEtiketiYaziciYolu");
                // Same fallback to the shared printer path for the product label.
                _urunEtiketiYaziciYolu = String.IsNullOrEmpty(_urunEtiketiYaziciYolu) ? _yaziciAgYolu : _urunEtiketiYaziciYolu;
                _urunEtiketiAlternatifBaski = iniFile.IniReadValue("RafEtiketBasimi", "UrunEtiketiAlternatifBaski");

                _digerEtiketAktif = iniFile.IniReadValue("RafEtiketBasimi", "DigerEtiketAktif") == "1" ? true : false;
                _digerEtiketEan8DosyaYolu = iniFile.IniReadValue("RafEtiketBasimi", "DigerEtiketEan8DosyaYolu");
                _digerEtiketEan13DosyaYolu = iniFile.IniReadValue("RafEtiketBasimi", "DigerEtiketEan13DosyaYolu");
                _digerEtiketAciklama = iniFile.IniReadValue("RafEtiketBasimi", "DigerEtiketAciklama");
                _digerEtiketYaziciYolu = iniFile.IniReadValue("RafEtiketBasimi", "DigerEtiketYaziciYolu");
                // Same fallback to the shared printer path for the other-label group. It is the
                // last of the four.
                _digerEtiketYaziciYolu = String.IsNullOrEmpty(_digerEtiketYaziciYolu) ? _yaziciAgYolu : _digerEtiketYaziciYolu;
                _digerEtiketAlternatifBaski = iniFile.IniReadValue("RafEtiketBasimi", "DigerEtiketAlternatifBaski");

                // The three alternative print sets share the AlternatifBaski section and are told
                // apart by the digit in each key.
                _alternatifBaski1DosyaYolu = iniFile.IniReadValue("AlternatifBaski", "AlternatifBaski1DosyaYolu");
                _alternatifBaski1YaziciAdi = iniFile.IniReadValue("AlternatifBaski", "AlternatifBaski1YaziciAdi");
                _alternatifBaski1Aciklama = iniFile.IniReadValue("AlternatifBaski", "AlternatifBaski1Aciklama");
                // A value that does not parse replaces the 50 default with 0.
                Int32.TryParse(iniFile.IniReadValue("AlternatifBaski", "StokIsmiUzunlugu1"), out _stokIsmiUzunlugu1);
                // An unparsable count likewise becomes 0, replacing the default 1.
                Int32.TryParse(iniFile.IniReadValue("AlternatifBaski", "ElemanSayisi1"), out _elemanSayisi1);

                _alternatifBaski2DosyaYolu = iniFile.IniReadValue("AlternatifBaski", "AlternatifBaski2DosyaYolu");
                _alternatifBaski2YaziciAdi = iniFile.IniReadValue("AlternatifBaski", "AlternatifBaski2YaziciAdi");
                _alternatifBaski2Aciklama = iniFile.IniReadValue("AlternatifBaski", "AlternatifBaski2Aciklama");
                Int32.TryParse(iniFile.IniReadValue("AlternatifBaski", "StokIsmiUzunlugu2"), out _stokIsmiUzunlugu2);
                Int32.TryParse(iniFile.IniReadValue("AlternatifBaski", "ElemanSayisi2"), out _elemanSayisi2);

                _alternatifBaski3DosyaYolu = iniFile.IniReadValue("AlternatifBaski", "AlternatifBaski3DosyaYolu");
                _alternatifBaski3YaziciAdi = iniFile.IniReadValue("AlternatifBaski", "AlternatifBaski3YaziciAdi");
                _alternatifBaski3Aciklama = iniFile.IniReadValue("AlternatifBaski", "AlternatifBaski3Aciklama");
                Int32.TryParse(iniFile.IniReadValue("AlternatifBaski", "StokIsmiUzunlugu3"), out _stokIsmiUzunlugu3);
                Int32.TryParse(iniFile.IniReadValue("AlternatifBaski", "ElemanSayisi3"), out _elemanSayisi3);
                #endregion

                #region IBM SATISLARI DISARI
                // The sales export settings come from the IBMSatislarDisari section, with flags
                // true only for "1".
                _ibmSatislarDisariAktif = iniFile.IniReadValue("IBMSatislarDisari", "Aktif") == "1" ? true : false;
                _geniusOpaUygulamaYolu = iniFile.IniReadValue("IBMSatislarDisari", "GeniusOPAUygulamaYolu");
                _geniusOpaBaslik = iniFile.IniReadValue("IBMSatislarDisari", "GeniusOPABaslik");
                _satislarDosyaYolFormati = iniFile.IniReadValue("IBMSatislarDisari", "DosyaYolFormati");
                _satislarOtomatikAktarim = iniFile.IniReadValue("IBMSatislarDisari", "OtomatikAktarim") == "1" ? true : false;
                // Whatever text is read replaces the "23:00" default, an empty one included.
                _satislarAktarimSaati = iniFile.IniReadValue("IBMSatislarDisari", "OtomatikAktarimZamani");
                _satislarBirOncekiGunuAktar = iniFile.IniReadValue("IBMSatislarDisari", "BirOncekiGunuAktar") == "1" ? true : false;
                #endregion

                // Reached only when every read and write above completed without an exception.
                return true;
            }
            catch (Exception ex)
            {
                // Shows the error text and returns false. What happens after a false result is up
                // to the caller.
                MessageBox.Show("Ayarlar okunurken bir hata meydana geldi. Program kapatılacak.\nHata: " + ex.Message,
                    "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion

        #region Save Settings File
        /// <summary>
        /// Ayar dosyasına güncellenen ayarlar yazılıyor.
        /// </summary>
        internal static bool TumAyarlariKaydet()
        {
            // There is no rollback. The catch block only reports the error and returns false,
            // after whatever writes succeeded before the exception.
            try
            {
                #region INI OKUMA SINIFI
                // Same file path as InitializeSettings. RaporProvider, GenelAyarlar/InitialCatalog
                // and SonGuncellemeTarihi are not written by this method.
                IniFile iniFile = new IniFile(Application.StartupPath + "\\IxdaRexSync.ini");
                #endregion

                #region GENEL AYARLAR
                // Written as decimal text, which loading parses back with Int32.TryParse.
                iniFile.IniWriteValue("GenelAyarlar", "SubeNo", _subeNo.ToString());
                // Convert.ToByte(bool) gives 1 or 0, so flags are written as "1" and "0", exactly
                // the text loading tests for.
                iniFile.IniWriteValue("GenelAyarlar", "GeciciDepoDegisimi", Convert.ToByte(Ayarlar._geciciDepoDegisimi).ToString());
                iniFile.IniWriteValue("GenelAyarlar", "BildirimSesleri", Convert.ToByte(Ayarlar._bildirimSesleri).ToString());
                iniFile.IniWriteValue("GenelAyarlar", "BirimFiyatiSifirOlanEklensin", Convert.ToByte(Ayarlar._birimFiyatiSifirOlanEklensin).ToString());

                // Always written, so the computed default path is stored explicitly once the
                // settings are saved.
                iniFile.IniWriteValue("GenelAyarlar", "LogoDosyaYolu", Ayarlar._logoDosyaYolu);

                // Written under GenelAyarlar, the section loading reads after the one-time move.
                // The old RafEtiketBasimi key is left alone.
                iniFile.IniWriteValue("GenelAyarlar", "AvantajliFiyatSiraNo", Ayarlar._avantajliFiyatSiraNo.ToString());
                // Written as held, so a 0 stored here is read back as 1.
                iniFile.IniWriteValue("GenelAyarlar", "FiyatSiraNo", Ayarlar._fiyatSiraNo.ToString());
                #endregion

                #region SON GUNCELLENEN URUNLER
                // Each price column writes a "1"/"0" flag and its caption as text, mirroring the
                // load.
                iniFile.IniWriteValue("SonGuncellenenUrunler", "AvantajFiyatiGoruntule", Convert.ToByte(Ayarlar._avantajFiyatiGoruntule).ToString());
                iniFile.IniWriteValue("SonGuncellenenUrunler", "AvantajFiyatiAciklama", Ayarlar._avantajFiyatiAciklama);

                // The Birim2 to Birim4 keys take their values from the _satisFiyati12 to 14
                // fields, the reverse of the load mapping.
                iniFile.IniWriteValue("SonGuncellenenUrunler", "Birim2FiyatiGoruntule", Convert.ToByte(Ayarlar._satisFiyati12Goruntule).ToString());
                iniFile.IniWriteValue("SonGuncellenenUrunler", "Birim2FiyatiAciklama", Ayarlar._satisFiyati12Aciklama);

                iniFile.IniWriteValue("SonGuncellenenUrunler", "Birim3FiyatiGoruntule", Convert.ToByte(Ayarlar._satisFiyati13Goruntule).ToString());
                iniFile.IniWriteValue("SonGuncellenenUrunler", "Birim3FiyatiAciklama", Ayarlar._satisFiyati13Aciklama);

                iniFile.IniWriteValue("SonGuncellenenUrunler", "Birim4FiyatiGoruntule", Convert.ToByte(Ayarlar._satisFiyati14Goruntule).ToString());
                iniFile.IniWriteValue("SonGuncellenenUrunler", "Birim4FiyatiAciklama", Ayarlar._satisFiyati14Aciklama);
                #endregion

                #region Mikro.Sys Bağlantı Bilgileri
                // MikroSysBaglanti/InitialCatalog holds MikroSysVeritabaniAdi and is a separate
                // key from GenelAyarlar/InitialCatalog.
                iniFile.IniWriteValue("MikroSysBaglanti", "DataSource", _mikroSysSunucuAdi);
                iniFile.IniWriteValue("MikroSysBaglanti", "InitialCatalog", _mikroSysVeritabaniAdi);
                iniFile.IniWriteValue("MikroSysBaglanti", "UserID", _mikroSysKullaniciAdi);
                iniFile.IniWriteValue("MikroSysBaglanti", "Password", _mikroSysSifre);
                // The full connection string is saved next to the separate fields. Whichever is
                // non-empty decides how GetIxdaRexSyncConnStr builds the string.
                iniFile.IniWriteValue("MikroSysBaglanti", "ConnectionString", _connectionString);
                #endregion

                #region Güncelleme
                // Joins the update times with commas: {"08:00", "14:30"} builds "08:00,14:30,",
                // and the trailing comma is then removed to give "08:00,14:30". An empty array
                // gives an empty string, which a later load leaves as the empty startup array.
                String strGuncellemeSaatleri = String.Empty;
                foreach (String strSaat in _guncellemeSaatleri)
                {
                    strGuncellemeSaatleri += String.Format("{0},", strSaat);
                }
                // The Length > 1 test keeps the Remove call from running on the empty string.
                if (strGuncellemeSaatleri.Length > 1)
                {
                   strGuncellemeSaatleri = strGuncellemeSaatleri.Remove(strGuncellemeSaatleri.Length -1);
                }

                iniFile.IniWriteValue("Guncelleme", "SadeceFiyatiDegisenlerListelensin", Convert.ToByte(_sadeceFiyatiDegisenlerListelensin).ToString());
                iniFile.IniWriteValue("Guncelleme", "SadeceDepoUrunleriGuncellensin", Convert.ToByte(_sadeceDepoUrunleriGuncellensin).ToString());
                iniFile.IniWriteValue("Guncelleme", "GuncellemeSaatleri", strGuncellemeSaatleri);
                iniFile.IniWriteValue("Guncelleme", "AcilistaKontrolEt", Convert.ToByte(_acilistaKontrolEt).ToString());
                // OtomatikGuncelleme and the two automatic flags below are written from their raw
                // fields, not through the gating getters, so each keeps its own value while
                // automatic updates are off.
                iniFile.IniWriteValue("Guncelleme", "OtomatikGuncelleme", Convert.ToByte(_otomatikGuncelleme).ToString());
                iniFile.IniWriteValue("Guncelleme", "TumStokKartlariGonderilsin", Convert.ToByte(_tumStokKartlariGonderilsin).ToString());
                iniFile.IniWriteValue("Guncelleme", "OtomatikTeraziAktarimi", Convert.ToByte(_otomatikTeraziAktarimi).ToString());
                iniFile.IniWriteValue("Guncelleme", "OtomatikRafEtiketBasimi", Convert.ToByte(_otomatikRafEtiketBasimi).ToString());
                iniFile.IniWriteValue("Guncelleme", "BarkodBasimiZorunlu", Convert.ToByte(_barkodBasimiZorunlu).ToString());
                // Written as held, so a 0 that loading produced from unreadable text is saved as
                // "0".
                iniFile.IniWriteValue("Guncelleme", "ListelenecekUrunSayisi", _listelenecekUrunSayisi.ToString());

                #endregion

                #region IBM KASA AKTARIM
                iniFile.IniWriteValue("IBMKasaAktarimi", "Aktif", Convert.ToByte(_ibmKasaAktarimiAktif).ToString());
                // Written as a byte's decimal text, which loading parses back with Byte.TryParse.
                iniFile.IniWriteValue("IBMKasaAktarimi", "Surum", _geniusSurumu.ToString());
                iniFile.IniWriteValue("IBMKasaAktarimi", "GeniusPosDosyaYolu", _geniusPosDosyaYolu);
                iniFile.IniWriteValue("IBMKasaAktarimi", "GeniusSystemDosyaYolu", _geniusSystemDosyaYolu);        
                iniFile.IniWriteValue("IBMKasaAktarimi", "WorkgroupInformationDosyaYolu", _workgroupInformationDosyaYolu);
                iniFile.IniWriteValue("IBMKasaAktarimi", "GeniusHistoryDosyaYolu", _geniusHistoryDosyaYolu);
                iniFile.IniWriteValue("IBMKasaAktarimi", "Genius2ReyonAktarimi", Convert.ToByte(_genius2ReyonAktarimi).ToString());
                iniFile.IniWriteValue("IBMKasaAktarimi", "Genius2BolumAktarimi", Convert.ToByte(_genius2BolumAktarimi).ToString());
                iniFile.IniWriteValue("IBMKasaAktarimi", "Genius2IndirimDurumu", _genius2IndirimDurumu.ToString());
                iniFile.IniWriteValue("IBMKasaAktarimi", "Genius3HaberlesmeYolu", _genius3HaberlesmeYolu);
                iniFile.IniWriteValue("IBMKasaAktarimi", "Genius3ConnectionString", _genius3ConnectionString);
                iniFile.IniWriteValue("IBMKasaAktarimi", "GeniusPCNUygulamaYolu", _geniusPcnUygulamaYolu);
                iniFile.IniWriteValue("IBMKasaAktarimi", "GeniusPCNBaslik", _geniusPcnBaslik);
                iniFile.IniWriteValue("IBMKasaAktarimi", "GeniusPCNKullanici", _geniusPcnKullanici);
                iniFile.IniWriteValue("IBMKasaAktarimi", "GeniusPCNSifre", _geniusPcnSifre);
                iniFile.IniWriteValue("IBMKasaAktarimi", "GeniusBATDosyaYolu", _geniusBatDosyaYolu);

                // Joins the three slots with commas, -1 entries included, so {9, 10, -1} becomes
                // "9,10,-1". The Length > 0 check keeps Remove from running when the array is
                // empty.
                string grupIndexleri = string.Empty;
                foreach (sbyte indexGrup in GrupIndexleri)
                {
                    grupIndexleri += indexGrup.ToString()+",";
                }
                if (grupIndexleri.Length > 0)
                {
                    grupIndexleri = grupIndexleri.Remove(grupIndexleri.Length - 1);
                }

                iniFile.IniWriteValue("IBMKasaAktarimi", "GrupIndexleri", grupIndexleri);

                // Same joining for GrupAlanlari. Loading parses this text back slot by slot.
                string grupAlanlari = string.Empty;
                foreach (sbyte indexGrup in GrupAlanlari)
                {
                    grupAlanlari += indexGrup.ToString() + ",";
                }
                if (grupAlanlari.Length > 0)
                {
                    grupAlanlari = grupAlanlari.Remove(grupAlanlari.Length - 1);
                }

                iniFile.IniWriteValue("IBMKasaAktarimi", "GrupAlanlari", grupAlanlari);

                iniFile.IniWriteValue("InterKasaAktarimi", "Aktif", Convert.ToByte(_interKasaAktarimiAktif).ToString());
                iniFile.IniWriteValue("InterKasaAktarimi", "HaberlesmeTipi", _interHaberlesmeTipi.ToString());
                iniFile.IniWriteValue("InterKasaAktarimi", "ConnectionString", _interConnectionString);
                // The backslash added during loading is written back, so after a save the stored
                // path ends with one.
                iniFile.IniWriteValue("InterKasaAktarimi", "HaberlesmeYolu", _interHaberlesmeYolu);
                iniFile.IniWriteValue("InterKasaAktarimi", "MesajYolu", _interMesajYolu);
                iniFile.IniWriteValue("InterKasaAktarimi", "KasaNumaralari", _interKasaNumaralari);
                iniFile.IniWriteValue("InterKasaAktarimi", "BarkodFiyatiAktarilsin", Convert.ToByte(_interBarkodFiyatiAktarilsin).ToString());
                iniFile.IniWriteValue("InterKasaAktarimi", "LokalVeritabani", Convert.ToByte(_interLokalVeritabani).ToString());

                iniFile.IniWriteValue("InterKasaAktarimi", "CokluBarkodUyarisi", Convert.ToByte(_interCokluBarkodUyarisi).ToString());
                // -1 is written as "-1", which the next load parses back as the unset marker.
                iniFile.IniWriteValue("InterKasaAktarimi", "EnPosSubeNo", _enPosSubeNo.ToString());
                // Written to InterKasaAktarimi, the section loading reads it from.
                iniFile.IniWriteValue("InterKasaAktarimi", "MusteriSadeceNumerikKodlariAktar", Convert.ToByte(_musteriSadeceNumerikKodlariAktar).ToString());
                iniFile.IniWriteValue("InterKasaAktarimi", "MusteriAktarilacakSektorKodu", _musteriAktarilacakSektorKodu);

                // The MyShop parts are written under AldaraMyShopBaglanti in the same key names
                // loading reads.
                iniFile.IniWriteValue("AldaraMyShopBaglanti", "DataSource", _myShopSunucuAdi);
                iniFile.IniWriteValue("AldaraMyShopBaglanti", "InitialCatalog", _myShopVeritabaniAdi);
                iniFile.IniWriteValue("AldaraMyShopBaglanti", "UserID", _myShopKullaniciAdi);
                iniFile.IniWriteValue("AldaraMyShopBaglanti", "Password", _myShopSifre);

                iniFile.IniWriteValue("WincorKasaAktarimi", "Aktif", Convert.ToByte(_wincorKasaAktarimiAktif).ToString());
                // Written with the trailing backslash that loading may have added.
                iniFile.IniWriteValue("WincorKasaAktarimi", "HaberlesmeYolu", _wincorHaberlesmeYolu);
                iniFile.IniWriteValue("WincorKasaAktarimi", "BarkodFiyatiAktarilsin", Convert.ToByte(_wincorBarkodFiyatiAktarilsin).ToString());

                // The two settings shared by all scale brands go to TeraziAktarimi before the
                // brand sections.
                iniFile.IniWriteValue("TeraziAktarimi", "KisaYabanciIsimYaz", Convert.ToByte(_kisaYabanciIsimYaz).ToString());
                iniFile.IniWriteValue("TeraziAktarimi", "BarkodFiyatiAktarilsin", Convert.ToByte(_teraziBarkodFiyatiAktarilsin).ToString());

                // Each scale section is written with the same keys it is loaded from. Byte
                // settings are written as decimal text.
                iniFile.IniWriteValue("PerkonTeraziAktarimi", "Aktif", Convert.ToByte(_perkonTeraziAktarimiAktif).ToString());
                iniFile.IniWriteValue("PerkonTeraziAktarimi", "DosyaYolu", _perkonTeraziDosyaYolu);
                iniFile.IniWriteValue("PerkonTeraziAktarimi", "PerkonUygulamaYolu", _perkonUygulamaYolu);
                iniFile.IniWriteValue("PerkonTeraziAktarimi", "Reyonlar", _perkonReyonlar);
                iniFile.IniWriteValue("PerkonTeraziAktarimi", "ReyonUygulama", _perkonReyonUygulama.ToString());

                iniFile.IniWriteValue("LibraTeraziAktarimi", "Aktif", Convert.ToByte(_libraTeraziAktarimiAktif).ToString());
                iniFile.IniWriteValue("LibraTeraziAktarimi", "DosyaYolu", _libraTeraziDosyaYolu);
                iniFile.IniWriteValue("LibraTeraziAktarimi", "LibraUygulamaYolu", _libraUygulamaYolu);
                iniFile.IniWriteValue("LibraTeraziAktarimi", "LibraUygulamaBaslik", _libraUygulamaBaslik);
                iniFile.IniWriteValue("LibraTeraziAktarimi", "Reyonlar", _libraReyonlar);
                iniFile.IniWriteValue("LibraTeraziAktarimi", "ReyonUygulama", _libraReyonUygulama.ToString());

                iniFile.IniWriteValue("MettlerToledoTeraziAktarimi", "Aktif", Convert.ToByte(_mettlerToledoTeraziAktarimiAktif).ToString());
                iniFile.IniWriteValue("MettlerToledoTeraziAktarimi", "DosyaYolu", _mettlerToledoTeraziDosyaYolu);
                iniFile.IniWriteValue("MettlerToledoTeraziAktarimi", "TumUrunleriAktar", Convert.ToByte(_mettlerToledoTumUrunleriAktar).ToString());
                iniFile.IniWriteValue("MettlerToledoTeraziAktarimi", "Reyonlar", _mettlerToledoReyonlar);
                iniFile.IniWriteValue("MettlerToledoTeraziAktarimi", "ReyonUygulama", _mettlerToledoReyonUygulama.ToString());

                // Cas1 writes the shared Cas key names under its own section, and Cas2 does the
                // same below.
                iniFile.IniWriteValue("Cas1TeraziAktarimi", "Aktif", Convert.ToByte(_cas1TeraziAktarimiAktif).ToString());
                iniFile.IniWriteValue("Cas1TeraziAktarimi", "DosyaYolu", _cas1TeraziDosyaYolu);
                iniFile.IniWriteValue("Cas1TeraziAktarimi", "CasDosyaYapisi", _cas1DosyaYapisi.ToString());
                iniFile.IniWriteValue("Cas1TeraziAktarimi", "CasUygulamaTuru", _cas1UygulamaTuru.ToString());
                iniFile.IniWriteValue("Cas1TeraziAktarimi", "CasUygulamaYolu", _cas1UygulamaYolu);
                iniFile.IniWriteValue("Cas1TeraziAktarimi", "CasUygulamaBasligi", _cas1UygulamaBasligi);
                iniFile.IniWriteValue("Cas1TeraziAktarimi", "TumUrunleriAktar", Convert.ToByte(_cas1TumUrunleriAktar).ToString());
                iniFile.IniWriteValue("Cas1TeraziAktarimi", "Reyonlar", _cas1Reyonlar);
                iniFile.IniWriteValue("Cas1TeraziAktarimi", "ReyonUygulama", _cas1ReyonUygulama.ToString());

                iniFile.IniWriteValue("Cas2TeraziAktarimi", "Aktif", Convert.ToByte(_cas2TeraziAktarimiAktif).ToString());
                iniFile.IniWriteValue("Cas2TeraziAktarimi", "DosyaYolu", _cas2TeraziDosyaYolu);
                iniFile.IniWriteValue("Cas2TeraziAktarimi", "CasDosyaYapisi", _cas2DosyaYapisi.ToString());
                iniFile.IniWriteValue("Cas2TeraziAktarimi", "CasUygulamaTuru", _cas2UygulamaTuru.ToString());
                iniFile.IniWriteValue("Cas2TeraziAktarimi", "CasUygulamaYolu", _cas2UygulamaYolu);
                iniFile.IniWriteValue("Cas2TeraziAktarimi", "CasUygulamaBasligi", _cas2UygulamaBasligi);
                iniFile.IniWriteValue("Cas2TeraziAktarimi", "TumUrunleriAktar", Convert.ToByte(_cas2TumUrunleriAktar).ToString());
                iniFile.IniWriteValue("Cas2TeraziAktarimi", "Reyonlar", _cas2Reyonlar);
                iniFile.IniWriteValue("Cas2TeraziAktarimi", "ReyonUygulama", _cas2ReyonUygulama.ToString());

                iniFile.IniWriteValue("DibalTeraziAktarimi", "Aktif", Convert.ToByte(_dibalTeraziAktarimiAktif).ToString());
                iniFile.IniWriteValue("DibalTeraziAktarimi", "DibalUygulamaYolu", _dibalUygulamaYolu);
                iniFile.IniWriteValue("DibalTeraziAktarimi", "Reyonlar", _dibalReyonlar);
                iniFile.IniWriteValue("DibalTeraziAktarimi", "ReyonUygulama", _dibalReyonUygulama.ToString());

                iniFile.IniWriteValue("BizerbaTeraziAktarimi", "Aktif", Convert.ToByte(_bizerbaTeraziAktarimiAktif).ToString());
                iniFile.IniWriteValue("BizerbaTeraziAktarimi", "DosyaYolu", _bizerbaTeraziDosyaYolu);
                iniFile.IniWriteValue("BizerbaTeraziAktarimi", "BizerbaUygulamaTuru", _bizerbaUygulamaTuru.ToString());
                iniFile.IniWriteValue("BizerbaTeraziAktarimi", "BizerbaUygulamaYolu", _bizerbaUygulamaYolu);
                iniFile.IniWriteValue("BizerbaTeraziAktarimi", "Reyonlar", _bizerbaReyonlar);
                iniFile.IniWriteValue("BizerbaTeraziAktarimi", "ReyonUygulama", _bizerbaReyonUygulama.ToString());
                #endregion

                #region Raf Etiket Ayarlari
                // The shared printer path goes first, then each label group. Each group's printer
                // path is the value resolved during loading or set later.
                iniFile.IniWriteValue("RafEtiketBasimi", "YaziciAgYolu", _yaziciAgYolu);
                iniFile.IniWriteValue("RafEtiketBasimi", "TumDegisiklikleriYazdir", Convert.ToByte(_tumDegisiklikleriYazdir).ToString());
                iniFile.IniWriteValue("RafEtiketBasimi", "EldekiMiktarSifirsaYazdirma", Convert.ToByte(_eldekiMiktarSifirsaYazdirma).ToString());

                iniFile.IniWriteValue("RafEtiketBasimi", "SatisFiyati1Ean8DosyaYolu", _satisFiyati1Ean8DosyaYolu);
                iniFile.IniWriteValue("RafEtiketBasimi", "SatisFiyati1Ean13DosyaYolu", _satisFiyati1Ean13DosyaYolu);
                iniFile.IniWriteValue("RafEtiketBasimi", "SatisFiyati1Aciklama", _satisFiyati1Aciklama);
                // Written even when it only holds the copied shared printer path.
                iniFile.IniWriteValue("RafEtiketBasimi", "SatisFiyati1YaziciYolu", _satisFiyati1YaziciYolu);
                iniFile.IniWriteValue("RafEtiketBasimi", "SatisFiyati1AlternatifBaski", _satisFiyati1AlternatifBaski);

                // Written as a byte's decimal text.
                iniFile.IniWriteValue("RafEtiketBasimi", "EtiketBasimSekli", _etiketBasimSekli.ToString());

                iniFile.IniWriteValue("RafEtiketBasimi", "AvantajliFiyatAktif", Convert.ToByte(_avantajliFiyatAktif).ToString());
                iniFile.IniWriteValue("RafEtiketBasimi", "AvantajliFiyatEan8DosyaYolu", _avantajliFiyatEan8DosyaYolu);
                iniFile.IniWriteValue("RafEtiketBasimi", "AvantajliFiyatEan13DosyaYolu", _avantajliFiyatEan13DosyaYolu);
                iniFile.IniWriteValue("RafEtiketBasimi", "AvantajliFiyatAciklama", _avantajliFiyatAciklama);
                iniFile.IniWriteValue("RafEtiketBasimi", "AvantajliFiyatYaziciYolu", _avantajliFiyatYaziciYolu);
                iniFile.IniWriteValue("RafEtiketBasimi", "AvantajliFiyatAlternatifBaski", _avantajliFiyatAlternatifBaski);

                iniFile.IniWriteValue("RafEtiketBasimi", "TartiliUrunFiyatiAktif", Convert.ToByte(_tartiliUrunFiyatiAktif).ToString());
                iniFile.IniWriteValue("RafEtiketBasimi", "TartiliUrunEan8DosyaYolu", _tartiliUrunEan8DosyaYolu);
                iniFile.IniWriteValue("RafEtiketBasimi", "TartiliUrunEan13DosyaYolu", _tartiliUrunEan13DosyaYolu);
                iniFile.IniWriteValue("RafEtiketBasimi", "TartiliUrunFiyatiAciklama", _tartiliUrunFiyatiAciklama);
                iniFile.IniWriteValue("RafEtiketBasimi", "TartiliUrunYaziciYolu", _tartiliUrunYaziciYolu);
                iniFile.IniWriteValue("RafEtiketBasimi", "TartiliUrunAlternatifBaski", _tartiliUrunAlternatifBaski);

                iniFile.IniWriteValue("RafEtiketBasimi", "UrunEtiketiAktif", Convert.ToByte(_urunEtiketiAktif).ToString());
                iniFile.IniWriteValue("RafEtiketBasimi", "UrunEtiketiEan8DosyaYolu", _urunEtiketiEan8DosyaYolu);
                iniFile.IniWriteValue("RafEtiketBasimi", "UrunEtiketiEan13DosyaYolu", _urunEtiketiEan13DosyaYolu);
                iniFile.IniWriteValue("RafEtiketBasimi", "UrunEtiketiAciklama", _urunEtiketiAciklama);
                iniFile.IniWriteValue("RafEtiketBasimi", "UrunEtiketiYaziciYolu", _urunEtiketiYaziciYolu);
                iniFile.IniWriteValue("RafEtiketBasimi", "UrunEtiketiAlternatifBaski", _urunEtiketiAlternatifBaski);

                iniFile.IniWriteValue("RafEtiketBasimi", "DigerEtiketAktif", Convert.ToByte(_digerEtiketAktif).ToString());
                iniFile.IniWriteValue("RafEtiketBasimi", "DigerEtiketEan8DosyaYolu", _digerEtiketEan8DosyaYolu);
                iniFile.IniWriteValue("RafEtiketBasimi", "DigerEtiketEan13DosyaYolu", _digerEtiketEan13DosyaYolu);
                iniFile.IniWriteValue("RafEtiketBasimi", "DigerEtiketAciklama", _digerEtiketAciklama);
                iniFile.IniWriteValue("RafEtiketBasimi", "DigerEtiketYaziciYolu", _digerEtiketYaziciYolu);
                iniFile.IniWriteValue("RafEtiketBasimi", "DigerEtiketAlternatifBaski", _digerEtiketAlternatifBaski);

                // The length and count values are written as numbers, 0 included, so a 0 from
                // unreadable text is stored as "0".
                iniFile.IniWriteValue("AlternatifBaski", "AlternatifBaski1DosyaYolu", _alternatifBaski1DosyaYolu);
                iniFile.IniWriteValue("AlternatifBaski", "AlternatifBaski1YaziciAdi", _alternatifBaski1YaziciAdi);
                iniFile.IniWriteValue("AlternatifBaski", "AlternatifBaski1Aciklama", _alternatifBaski1Aciklama);
                iniFile.IniWriteValue("AlternatifBaski", "StokIsmiUzunlugu1", _stokIsmiUzunlugu1.ToString());
                iniFile.IniWriteValue("AlternatifBaski", "ElemanSayisi1", _elemanSayisi1.ToString());

                iniFile.IniWriteValue("AlternatifBaski", "AlternatifBaski2DosyaYolu", _alternatifBaski2DosyaYolu);
                iniFile.IniWriteValue("AlternatifBaski", "AlternatifBaski2YaziciAdi", _alternatifBaski2YaziciAdi);
                iniFile.IniWriteValue("AlternatifBaski", "AlternatifBaski2Aciklama", _alternatifBaski2Aciklama);
                iniFile.IniWriteValue("AlternatifBaski", "StokIsmiUzunlugu2", _stokIsmiUzunlugu2.ToString());
                iniFile.IniWriteValue("AlternatifBaski", "ElemanSayisi2", _elemanSayisi2.ToString());

                iniFile.IniWriteValue("AlternatifBaski", "AlternatifBaski3DosyaYolu", _alternatifBaski3DosyaYolu);
                iniFile.IniWriteValue("AlternatifBaski", "AlternatifBaski3YaziciAdi", _alternatifBaski3YaziciAdi);
                iniFile.IniWriteValue("AlternatifBaski", "AlternatifBaski3Aciklama", _alternatifBaski3Aciklama);
                iniFile.IniWriteValue("AlternatifBaski", "StokIsmiUzunlugu3", _stokIsmiUzunlugu3.ToString());
                iniFile.IniWriteValue("AlternatifBaski", "ElemanSayisi3", _elemanSayisi3.ToString());

                #endregion

                #region IBM SATISLARI DISARI
                // Sales export settings are written back to the IBMSatislarDisari section.
                iniFile.IniWriteValue("IBMSatislarDisari", "Aktif", Convert.ToByte(_ibmSatislarDisariAktif).ToString());
                iniFile.IniWriteValue("IBMSatislarDisari", "GeniusOPAUygulamaYolu", _geniusOpaUygulamaYolu);
                iniFile.IniWriteValue("IBMSatislarDisari", "GeniusOPABaslik", _geniusOpaBaslik);
                iniFile.IniWriteValue("IBMSatislarDisari", "DosyaYolFormati", _satislarDosyaYolFormati);

                iniFile.IniWriteValue("IBMSatislarDisari", "OtomatikAktarim", Convert.ToByte(_satislarOtomatikAktarim).ToString());
                // Written under OtomatikAktarimZamani, the key loading reads for
                // SatislarAktarimSaati.
                iniFile.IniWriteValue("IBMSatislarDisari", "OtomatikAktarimZamani", _satislarAktarimSaati);
                iniFile.IniWriteValue("IBMSatislarDisari", "BirOncekiGunuAktar", Convert.ToByte(_satislarBirOncekiGunuAktar).ToString());
                #endregion

                // True means every write call above returned without throwing.
                return true;
            }
            catch (Exception ex)
            {
                // Shows the error text and returns false. Keys written before the failure are not
                // undone.
                MessageBox.Show("Ayarlar kaydedilirken bir hata oluştu. Hata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        } 
        #endregion
    }
}
