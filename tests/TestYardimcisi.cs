using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Every test shares Ayarlar's static state and the one ini file beside the exe.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AlvaVan.Tests
{
    static class TestYardimcisi
    {
        public static string IniYolu
        {
            get { return Path.Combine(Application.StartupPath, "IxdaRexSync.ini"); }
        }

        public static void IniYaz(string icerik)
        {
            File.WriteAllText(IniYolu, icerik);
        }

        public static T Bul<T>(Control kap, string ad) where T : Control
        {
            return (T)kap.Controls.Find(ad, true).Single();
        }

        /// <summary>
        /// Runs the action; a WinForms timer started before it finds each window that the action
        /// opens (a message box or a picker), notes its caption and text, and closes it.
        /// </summary>
        public static string AcilanPencereyiKapat(Action eylem)
        {
            var acikFormlar = Application.OpenForms.Cast<Form>().ToList();
            string metin = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form pencere = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !acikFormlar.Contains(f));
                if (pencere == null)
                    return;
                acikFormlar.Add(pencere);
                // Mono's message box draws its text itself and keeps it in this private field.
                FieldInfo mesaj = pencere.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                metin += (metin == null ? "" : "\n") + pencere.Text + "|" + (mesaj != null ? mesaj.GetValue(pencere) : Metinler(pencere));
                pencere.Close();
            };
            timer.Start();
            try
            {
                eylem();
            }
            finally
            {
                timer.Dispose();
            }
            return metin;
        }

        /// <summary>
        /// Sets the thread's cultures until the returned object is disposed.
        /// </summary>
        public static IDisposable Kultur(string kultur, string arayuzKulturu)
        {
            return new KulturDegisimi(kultur, arayuzKulturu);
        }

        sealed class KulturDegisimi : IDisposable
        {
            readonly CultureInfo _kultur = CultureInfo.CurrentCulture, _arayuzKulturu = CultureInfo.CurrentUICulture;

            public KulturDegisimi(string kultur, string arayuzKulturu)
            {
                CultureInfo.CurrentCulture = new CultureInfo(kultur);
                CultureInfo.CurrentUICulture = new CultureInfo(arayuzKulturu);
            }

            public void Dispose()
            {
                CultureInfo.CurrentCulture = _kultur;
                CultureInfo.CurrentUICulture = _arayuzKulturu;
            }
        }

        static string Metinler(Control kap)
        {
            return string.Join("|", kap.Controls.Cast<Control>().Select(c => c.Text + Metinler(c)));
        }
    }
}
