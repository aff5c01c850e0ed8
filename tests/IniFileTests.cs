/*
 * Tests IniFile on a temp file: lookups that ignore case, "" for anything missing, and writes that
 * change only the lines they target.
 */
using System.IO;
using System.Text;
using Xunit;

namespace AlvaVan.Tests
{
    public class IniFileTests
    {
        readonly string _yol = Path.Combine(Path.GetTempPath(), "IniFileTests.ini");

        [Fact]
        public void AdlarBuyukKucukHarfDuyarsizVeEksikDegerBos()
        {
            // Spaces around '=' and around the value are trimmed, and only the first '=' splits
            // the line, so the connection string keeps its inner '='.
            File.WriteAllText(_yol, "[GenelAyarlar]\r\nSubeNo =  7  \r\n[MikroSysBaglanti]\r\nConnectionString=Data Source=S;User ID=u\r\n", Encoding.UTF8);
            IniFile ini = new IniFile(_yol);

            Assert.Equal("7", ini.IniReadValue("genelayarlar", "SUBENO"));
            Assert.Equal("Data Source=S;User ID=u", ini.IniReadValue("mikrosysbaglanti", "connectionstring"));
            Assert.Equal("", ini.IniReadValue("GenelAyarlar", "Yok"));
            Assert.Equal("", ini.IniReadValue("YokBolum", "SubeNo"));
            Assert.Equal("", new IniFile(_yol + ".yok").IniReadValue("GenelAyarlar", "SubeNo"));
        }

        [Fact]
        public void YazmaDigerSatirlaraDokunmaz()
        {
            File.WriteAllText(_yol, "; açıklama\n[A]\nx = 1\ny=2\n\n[B]\nz=3\n");
            IniFile ini = new IniFile(_yol);

            ini.IniWriteValue("a", "X", "Şişe Çığ");
            ini.IniWriteValue("A", "yeni", "4");
            ini.IniWriteValue("C", "w", "5");

            // x is rewritten in place with the key's new spelling, yeni goes after y=2 and before
            // the blank line, the missing section C is appended with its key, and the comment
            // stays as it was.
            Assert.Equal(new[] { "; açıklama", "[A]", "X=Şişe Çığ", "y=2", "yeni=4", "", "[B]", "z=3", "[C]", "w=5" }, File.ReadAllLines(_yol));
            Assert.Equal("Şişe Çığ", ini.IniReadValue("A", "x"));
        }
    }
}
