/*
 * Static WinForms helpers for parsing numbers that may use either a comma or a dot as the decimal
 * mark, formatting money, resetting and checking controls across a control tree, showing file and
 * folder pickers, and appending lines to a daily log file. The methods share no state and can be
 * called in any order. ConvertToMoneyString builds on ConvertToDecimal, and the two control-tree
 * walks recurse into nested container controls.
 */
using System;
using System.IO;
using System.Windows.Forms;


namespace AlvaVan
{
    public class CommonHelper
    {
        public static decimal ConvertToDecimal(object obj)
        {
            if (obj is string)
            {
                char chrDecimalSeparator = Convert.ToChar(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator);

                // Both ',' and '.' become the culture's currency separator, so "3.5" and "3,5"
                // parse alike; under a culture whose separator is ',', "3.5" becomes "3,5" and
                // yields 3.5.
                obj = ((string)obj).Replace(',', chrDecimalSeparator);
                obj = ((string)obj).Replace('.', chrDecimalSeparator);

                // An empty string yields zero instead of a conversion error; values that are not
                // strings go straight to Convert unchanged.
                if ((string)obj == "")
                    obj = "0";
            }

            return Convert.ToDecimal(obj);
        }

        public static double ConvertToDouble(object obj)
        {
            if (obj is string)
            {
                char chrDecimalSeparator = Convert.ToChar(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator);

                obj = ((string)obj).Replace(',', chrDecimalSeparator);
                obj = ((string)obj).Replace('.', chrDecimalSeparator);

                if ((string)obj == "")
                    obj = "0";
            }
            return Convert.ToDouble(obj);
        }

        public static string ConvertToMoneyString(object obj)
        {
            decimal kalan = CommonHelper.ConvertToDecimal(obj);
            // Always two decimals, printed with the current culture's mark, so an input of "12.5"
            // gives 12.50.
            return string.Format("{0:0.00}", kalan);
        }

        public static void ClearControls(Control container)
        {
            // Only direct children are visited here; nested controls are reached through the
            // recursive branch, which enters only Panel, GroupBox, TabControl and TabPage.
            foreach (Control item in container.Controls)
            {
                if (item is TextBox)
                    item.Text = "";
                else if (item is CheckBox)
                    ((CheckBox)item).Checked = false;
                else if (item is ComboBox && ((ComboBox)item).Items.Count > 0)
                    ((ComboBox)item).SelectedIndex = 0;
                else if (item is DateTimePicker)
                    ((DateTimePicker)item).Value = DateTime.Today;
                else if (item is DataGridView)
                    ((DataGridView)item).DataSource = null;
                else if ((item is Panel) || (item is GroupBox) || (item is TabControl) || (item is TabPage))
                    ClearControls(item);
            }
        }

        public static bool CreateParentFolder(string fileName)
        {
            try
            {
                FileInfo file = new FileInfo(fileName);

                // Returns true when the folder already exists as well; any exception, such as a
                // malformed path, makes the method return false.
                if (!Directory.Exists(file.DirectoryName))
                    file.Directory.Create();

                return true;
            }
            catch
            { }

            return false;
        }

        public static string DosyaSecimiGoster(string aciklama, string yol, string dosyaUzantiFiltresi = "Tüm dosyalar|*.*")
        {
            OpenFileDialog frm = new OpenFileDialog();
            frm.Title = aciklama;
            frm.Filter = dosyaUzantiFiltresi;

            try
            {
                // If GetDirectoryName throws on an invalid path, the dialog opens in the startup
                // folder instead.
                frm.InitialDirectory = Path.GetDirectoryName(yol);
            }
            catch
            {
                frm.InitialDirectory = Application.StartupPath;
            }

            frm.Multiselect = false;

            // On cancel the caller gets back the path it passed in, so it can assign the result
            // unconditionally.
            if (frm.ShowDialog() != DialogResult.OK)
                return yol;

            return frm.FileName;
        }

        public static void EnableDisableButtons(Control container, bool isEnabled)
        {
            foreach (Control ctrl in container.Controls)
            {
                if (ctrl is Button)
                {
                    ((Button)ctrl).Enabled = isEnabled;
                }
            }
        }

        public static string GetEmptyFieldDescriptions(Control container)
        {
            string bosAlanlar = string.Empty;

            foreach (Control item in container.Controls)
            {
                // Only tagged controls are checked, and the tag text is the description collected;
                // two empty textboxes tagged "A" and "B" give "\n\rA\n\rB".
                if (item.Tag != null)
                {
                    if (((item is TextBox) && (item.Text == "")) || ((item is ComboBox) && (((ComboBox)item).SelectedIndex < 0)))
                    {
                        bosAlanlar += "\n\r" + item.Tag.ToString();
                        continue;
                    }
                }

                if ((item is Panel) || (item is GroupBox))
                {
                    // Panels or GroupBoxes tagged "SKIP" are not searched, and their own emptiness
                    // is never reported.
                    if (item.Tag == null || (item.Tag != null && item.Tag.ToString() != "SKIP"))
                        bosAlanlar += GetEmptyFieldDescriptions(item);
                }
            }

            return bosAlanlar;
        }

        public static string KlasorSecimiGoster(string aciklama, string yol)
        {
            FolderBrowserDialog frm = new FolderBrowserDialog();
            frm.Description = aciklama;
            try
            {
                // A relative path is resolved against the current directory; an invalid one
                // throws, and browsing then starts from MyComputer.
                frm.SelectedPath = Path.GetFullPath(yol);
            }
            catch
            {
                frm.RootFolder = Environment.SpecialFolder.MyComputer;
            }
            frm.ShowNewFolderButton = true;

            if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return yol;

            return frm.SelectedPath;
        }

        public static void RestoreAllOpenForms()
        {
            foreach (Form form in Application.OpenForms)
            {
                // Returns every minimized or maximized open form to its normal size.
                form.WindowState = FormWindowState.Normal;
            }
        }

        internal static void WriteLog(string methodName, string logMessage)
        {
            // The log folder is created on first use. Each day's entries go to a file named from
            // that date, opened for appending.
            if (!Directory.Exists(string.Format("{0}\\Log", Application.StartupPath)))
                Directory.CreateDirectory(string.Format("{0}\\Log", Application.StartupPath));

            // Dosyaya Yaz
            StreamWriter sw = new StreamWriter(string.Format("{0}\\Log\\Log{1:yyyyMMdd}.txt", Application.StartupPath, DateTime.Today), true);

            try
            {
                // One tab-separated line per call: timestamp, method name, message; write errors
                // are ignored.
                sw.WriteLine(string.Format("{0:dd.MM.yyyy HH:mm:ss}\t{1}\t{2}", DateTime.Now, methodName, logMessage));
            }
            catch
            { }
            finally
            {
                sw.Close();
                sw.Dispose();
            }
        }
    }
}
