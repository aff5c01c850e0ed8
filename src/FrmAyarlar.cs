/*
 * Settings window: the Kaydet button first copies the connection control's fields into Ayarlar,
 * then saves every setting, and confirms only when saving succeeds.
 */
using System;
using System.Windows.Forms;

namespace AlvaVan
{
    public partial class FrmAyarlar : Form
    {
        public FrmAyarlar()
        {
            InitializeComponent();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            vtBaglantiAyarlari.AyarlariAta();

            if (Ayarlar.TumAyarlariKaydet())
                MessageBox.Show("Ayarlar kaydedildi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
