using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace AlvaVan
{
    /// <summary>
    /// Ayar dosyasını (ini) okuyup yazar. kernel32'nin profile fonksiyonları Mono altında
    /// bulunmadığından yönetilen kodla yazılmıştır ve onlar gibi davranır: bölüm ve anahtar
    /// adları büyük/küçük harf duyarsızdır, eksik dosya, bölüm ya da anahtar "" okunur, değer
    /// baştaki ve sondaki boşluklar atılarak okunur.
    /// </summary>
    public class IniFile
    {
        string _path;

        public IniFile(string path)
        {
            _path = path;
        }

        public string IniReadValue(string section, string key)
        {
            List<string> lines = SatirlariOku();
            int index = AnahtarSatiriniBul(lines, BolumSatiriniBul(lines, section), key);
            if (index < 0)
                return String.Empty;

            return lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// Var olan anahtarın değeri yerinde değişir; yoksa bölümün son dolu satırından sonra,
        /// bölüm de yoksa dosyanın sonuna eklenir. Diğer satırlara dokunulmaz.
        /// </summary>
        public void IniWriteValue(string section, string key, string value)
        {
            List<string> lines = SatirlariOku();
            string yeniSatir = key + "=" + value;
            int bolumIndex = BolumSatiriniBul(lines, section);
            int index = AnahtarSatiriniBul(lines, bolumIndex, key);

            if (index >= 0)
            {
                lines[index] = yeniSatir;
            }
            else if (bolumIndex < 0)
            {
                lines.Add("[" + section + "]");
                lines.Add(yeniSatir);
            }
            else
            {
                int eklenecekIndex = bolumIndex + 1;
                for (int i = bolumIndex + 1; i < lines.Count && BolumAdi(lines[i]) == null; i++)
                {
                    if (lines[i].Trim() != "")
                        eklenecekIndex = i + 1;
                }
                lines.Insert(eklenecekIndex, yeniSatir);
            }

            File.WriteAllLines(_path, lines.ToArray(), new UTF8Encoding(false));
        }

        List<string> SatirlariOku()
        {
            if (!File.Exists(_path))
                return new List<string>();

            return new List<string>(File.ReadAllLines(_path, Encoding.UTF8));
        }

        static string BolumAdi(string line)
        {
            line = line.Trim();
            if (line.StartsWith("[") && line.EndsWith("]"))
                return line.Substring(1, line.Length - 2).Trim();

            return null;
        }

        static int BolumSatiriniBul(List<string> lines, string section)
        {
            return lines.FindIndex(l => String.Equals(BolumAdi(l), section.Trim(), StringComparison.OrdinalIgnoreCase));
        }

        static int AnahtarSatiriniBul(List<string> lines, int bolumIndex, string key)
        {
            if (bolumIndex < 0)
                return -1;

            for (int i = bolumIndex + 1; i < lines.Count && BolumAdi(lines[i]) == null; i++)
            {
                int esittir = lines[i].IndexOf('=');
                if (esittir > 0 && String.Equals(lines[i].Substring(0, esittir).Trim(), key.Trim(), StringComparison.OrdinalIgnoreCase))
                    return i;
            }

            return -1;
        }
    }
}
