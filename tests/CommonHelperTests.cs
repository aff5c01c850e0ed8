/*
 * Tests CommonHelper: number parsing that does not depend on culture, walks over a form's controls
 * (listing empty fields, clearing, disabling buttons, restoring minimized forms), picker dialogs,
 * parent-folder creation and daily log lines. Window tests build a real Form inside using. Dialog
 * tests depend on TestYardimcisi closing each window the call opens and returning its caption and
 * text.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AlvaVan.Tests
{
    public class CommonHelperTests
    {
        [Fact]
        public void SayilarVirgulVeNoktayiAyniOkur()
        {
            // Turkish culture uses ',' as the decimal separator, yet "1.5" must also parse as 1.5,
            // and an empty string must give 0 instead of throwing.
            using (TestYardimcisi.Kultur("tr-TR", "tr-TR"))
            {
                Assert.Equal(1.5m, CommonHelper.ConvertToDecimal("1,5"));
                Assert.Equal(1.5m, CommonHelper.ConvertToDecimal("1.5"));
                Assert.Equal(0m, CommonHelper.ConvertToDecimal(""));
                Assert.Equal(1.5, CommonHelper.ConvertToDouble("1,5"));
                Assert.Equal(1.5, CommonHelper.ConvertToDouble("1.5"));
                Assert.Equal(0.0, CommonHelper.ConvertToDouble(""));
                // The string "12.5" comes back with two decimals in Turkish form as "12,50".
                Assert.Equal("12,50", CommonHelper.ConvertToMoneyString("12.5"));
            }
        }

        [Fact]
        public void TurkceBolgeAyariIngilizceArayuzdeDeAyniOkunur()
        {
            // The regional culture is Turkish and the UI culture is English; the results must
            // match the all-Turkish case, so the UI culture does not affect parsing.
            using (TestYardimcisi.Kultur("tr-TR", "en-US"))
            {
                Assert.Equal(1.5, CommonHelper.ConvertToDouble("1,5"));
                Assert.Equal(1.5m, CommonHelper.ConvertToDecimal("1,5"));
            }
        }

        [Fact]
        public void BosAlanlarListelenirSkipPaneliAtlanir()
        {
            using (Form form = new Form())
            {
                Panel panel = new Panel();
                panel.Controls.Add(new TextBox { Tag = "Sunucu Adı" });
                panel.Controls.Add(new TextBox { Tag = "Dolu", Text = "x" });
                panel.Controls.Add(new ComboBox { Tag = "Veritabanı" });
                panel.Controls.Add(new TextBox());
                Panel atlanan = new Panel { Tag = "SKIP" };
                atlanan.Controls.Add(new TextBox { Tag = "Gizli" });
                form.Controls.Add(panel);
                form.Controls.Add(atlanan);

                // Only tagged, empty TextBox and ComboBox controls are listed, each preceded by
                // "\n\r". The filled box and the untagged box are left out, and nothing from the
                // panel tagged SKIP appears, even though its box is tagged and empty.
                Assert.Equal("\n\rSunucu Adı\n\rVeritabanı", CommonHelper.GetEmptyFieldDescriptions(form));
            }
        }

        [Fact]
        public void ClearControlsGroupBoxIcindekileriDeTemizler()
        {
            using (Form form = new Form())
            {
                GroupBox grup = new GroupBox();
                TextBox metin = new TextBox { Text = "dolu" };
                CheckBox secim = new CheckBox { Checked = true };
                ComboBox liste = new ComboBox();
                liste.Items.AddRange(new object[] { "ilk", "ikinci" });
                liste.SelectedIndex = 1;
                grup.Controls.AddRange(new Control[] { metin, secim, liste });
                form.Controls.Add(grup);

                // ClearControls must reach controls nested in the GroupBox: text is emptied, the
                // check box is unchecked, and the combo box goes back to its first item rather
                // than to no selection.
                CommonHelper.ClearControls(form);

                Assert.Equal("", metin.Text);
                Assert.False(secim.Checked);
                Assert.Equal(0, liste.SelectedIndex);
            }
        }

        /// <summary>
        /// The window manager changes the state asynchronously: waits up to two seconds for it.
        /// </summary>
        static FormWindowState PencereDurumu(Form form, FormWindowState beklenen)
        {
            // DoEvents lets pending window messages run between sleeps; if the expected state
            // never comes, the actual state is returned so the assert shows it.
            for (int i = 0; i < 40 && form.WindowState != beklenen; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            return form.WindowState;
        }

        [Fact]
        public void DugmelerKapanirVeKucultulmusFormlarGeriGelir()
        {
            using (Form form = new Form())
            {
                Button dugme = new Button();
                TextBox metin = new TextBox();
                form.Controls.Add(dugme);
                form.Controls.Add(metin);
                form.Show();

                // Only buttons are disabled; the TextBox must stay enabled.
                CommonHelper.EnableDisableButtons(form, false);
                Assert.False(dugme.Enabled);
                Assert.True(metin.Enabled);

                form.WindowState = FormWindowState.Minimized;
                Assert.Equal(FormWindowState.Minimized, PencereDurumu(form, FormWindowState.Minimized));
                CommonHelper.RestoreAllOpenForms();
                Assert.Equal(FormWindowState.Normal, PencereDurumu(form, FormWindowState.Normal));
            }
        }

        [Fact]
        public void SecimPencereleriBaslikGosterirVazgecilinceYoluDondurur()
        {
            // Each dialog is closed without a choice, so each call must return the path it was
            // given.
            string yol = Path.Combine(Application.StartupPath, "secim.txt");
            string dosya = null, klasor = null;

            string pencere = TestYardimcisi.AcilanPencereyiKapat(() => dosya = CommonHelper.DosyaSecimiGoster("Etiket dosyası seçin", yol));
            // The file dialog's caption is exactly the title. The folder dialog shows the title
            // inside its window's text, so the check only looks for it after a '|'.
            Assert.StartsWith("Etiket dosyası seçin|", pencere);
            Assert.Equal(yol, dosya);

            pencere = TestYardimcisi.AcilanPencereyiKapat(() => klasor = CommonHelper.KlasorSecimiGoster("Haberleşme klasörü seçin", yol));
            Assert.Contains("|Haberleşme klasörü seçin", pencere);
            Assert.Equal(yol, klasor);
        }

        [Fact]
        public void UstKlasorOlusturulurKullanilamayanYolFalseVerir()
        {
            // The folder named with a new GUID cannot exist yet, so both missing levels (root and
            // alt) must be created.
            string kok = Path.Combine(Path.GetTempPath(), "CommonHelperTests" + Guid.NewGuid().ToString("N"));
            Assert.True(CommonHelper.CreateParentFolder(Path.Combine(kok, "alt", "dosya.txt")));
            Assert.True(Directory.Exists(Path.Combine(kok, "alt")));

            // A file already holds the name where a folder is needed, so creation fails and the
            // method must return false instead of throwing.
            string engel = Path.Combine(kok, "engel.txt");
            File.WriteAllText(engel, "");
            Assert.False(CommonHelper.CreateParentFolder(Path.Combine(engel, "alt", "dosya.txt")));
            Directory.Delete(kok, true);
        }

        [Fact]
        public void WriteLogGunlukDosyayaSatirEkler()
        {
            // The log is Log\Log plus the date as yyyyMMdd, then .txt, under the startup folder;
            // deleting it first leaves the two new lines as the only ones.
            string log = Path.Combine(Application.StartupPath, "Log", "Log" + DateTime.Today.ToString("yyyyMMdd") + ".txt");
            File.Delete(log);

            CommonHelper.WriteLog("Aktarim", "İlk mesaj");
            CommonHelper.WriteLog("Kaydet", "İkinci mesaj");

            string[] satirlar = File.ReadAllLines(log);
            // Each line is timestamp, tab, category, tab, message. The part after the first tab is
            // compared, and the timestamp is checked only by shape: two digits, dot, two digits,
            // dot, four digits, space, then hh:mm:ss.
            Assert.Equal(new[] { "Aktarim\tİlk mesaj", "Kaydet\tİkinci mesaj" }, satirlar.Select(s => s.Substring(s.IndexOf('\t') + 1)));
            Assert.Matches(@"^\d\d\.\d\d\.\d{4} \d\d:\d\d:\d\d$", satirlar[0].Split('\t')[0]);
        }
    }
}
