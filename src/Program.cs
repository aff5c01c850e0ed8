/*
 * Starts the app by enabling visual styles and loading settings, then shows the settings window
 * only if loading succeeds; otherwise Main returns and the process ends.
 */
using System;
using System.Windows.Forms;

namespace AlvaVan
{
    static class Program
    {
        /// <summary>
        /// Uygulamanın giriş noktası. Ayarlar okunamazsa program kapanır.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (!Ayarlar.InitializeSettings())
                return;

            Application.Run(new FrmAyarlar());
        }
    }
}
