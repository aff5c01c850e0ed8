/*
 * A settings panel for the database connection: it loads values from Ayarlar, lets the user either
 * fill in server, user, password and database separately or type a full connection string, and
 * writes them back through AyarlariAta. The checkbox decides which panel shows. A blank saved
 * connection string means the separate fields are in use. Both test buttons only open a connection
 * and report the outcome in a message box.
 */
using System;
using System.Windows.Forms;

using System.Data.SqlClient;

namespace AlvaVan.UserControls
{
    public partial class VtBaglantiAyarlari : UserControl
    {
        public VtBaglantiAyarlari()
        {
            InitializeComponent();

            txtSunucuAdi.Text = Ayarlar.MikroSysSunucuAdi;
            txtKullaniciAdi.Text = Ayarlar.MikroSysKullaniciAdi;
            txtSifre.Text = Ayarlar.MikroSysSifre;
            cmbVeritabaniAdi.Text = Ayarlar.MikroSysVeritabaniAdi;
            txtConnectionString.Text = Ayarlar.ConnectionString;

            // CheckedChanged is already wired here, so setting Checked to true runs the handler.
            // Because the text box is already filled, the saved string is kept rather than
            // rebuilt.
            if (String.IsNullOrEmpty(Ayarlar.ConnectionString.Trim()))
            {
                chbOzelBaglantiCumlesi.Checked = false;
                pnlBaglantiCumlesi.Visible = false;
            }
            else
            {
                chbOzelBaglantiCumlesi.Checked = true;
                pnlBaglantiAyarlari.Visible = false;
            }
        }

        /// <summary>
        /// Saves every field, whichever mode is shown. Unchecking the box empties the connection
        /// string, so a later save stores it blank and the next load falls back to the separate
        /// fields.
        /// </summary>
        internal void AyarlariAta()
        {
            Ayarlar.MikroSysSunucuAdi = txtSunucuAdi.Text.Trim();
            Ayarlar.MikroSysKullaniciAdi = txtKullaniciAdi.Text.Trim();
            Ayarlar.MikroSysSifre = txtSifre.Text.Trim();
            Ayarlar.MikroSysVeritabaniAdi = cmbVeritabaniAdi.Text.Trim();
            Ayarlar.ConnectionString = txtConnectionString.Text.Trim();
        }

        private void btnBaglantiTesti1_Click(object sender, EventArgs e)
        {
            // Cleared before connecting, so a failed test leaves the list empty instead of showing
            // names from an earlier server.
            cmbVeritabaniAdi.Items.Clear();

            SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder();
            csb.DataSource = txtSunucuAdi.Text.Trim();
            // Connects to master so the test works before any database is chosen, and so
            // sys.databases can fill the combo box.
            csb.InitialCatalog = "master";
            csb.UserID = txtKullaniciAdi.Text.Trim();
            csb.Password = txtSifre.Text.Trim();

            try
            {
                using (SqlConnection baglanti = new SqlConnection(csb.ConnectionString))
                {
                    baglanti.Open();
                    using (SqlCommand cmd = new SqlCommand("SELECT Name FROM master.sys.databases", baglanti))
                    {
                        SqlDataReader reader = cmd.ExecuteReader();
                        while (reader.Read())
                        {
                            cmbVeritabaniAdi.Items.Add(reader["Name"].ToString());
                        }
                        reader.Close();
                    }
                    baglanti.Close();
                }
                MessageBox.Show("Bağlantı testi başarılı.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch
            {
                MessageBox.Show("Bağlantı testi başarısız!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnBaglantiTesti2_Click(object sender, EventArgs e)
        {
            try
            {
                // A badly formed string throws when the connection is created, inside the try, so
                // it is reported as a failed test.
                using (SqlConnection baglanti = new SqlConnection(txtConnectionString.Text.Trim()))
                {
                    baglanti.Open();
                    baglanti.Close();
                }
                MessageBox.Show("Bağlantı testi başarılı.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch
            {
                MessageBox.Show("Bağlantı testi başarısız!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void chbOzelBaglantiCumlesi_CheckedChanged(object sender, EventArgs e)
        {
            pnlBaglantiAyarlari.Visible = !chbOzelBaglantiCumlesi.Checked;
            pnlBaglantiCumlesi.Visible = chbOzelBaglantiCumlesi.Checked;

            if (chbOzelBaglantiCumlesi.Checked)
            {
                // A string the user already typed is kept. Only an empty box is filled from the
                // separate fields, with the combo box text as the database.
                if (String.IsNullOrEmpty(txtConnectionString.Text.Trim()))
                {
                    SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder();
                    csb.DataSource = txtSunucuAdi.Text.Trim();
                    csb.InitialCatalog = cmbVeritabaniAdi.Text;
                    csb.UserID = txtKullaniciAdi.Text.Trim();
                    csb.Password = txtSifre.Text.Trim();
                    txtConnectionString.Text = csb.ToString();
                }
            }
            else 
            {
                txtConnectionString.Text = String.Empty;
            }
            
        }
    }
}
