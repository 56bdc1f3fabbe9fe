using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FileNameChanger.Tests
{
    public class FormMainTests
    {
        [Fact]
        public void StartMakesSetupFileAndFolders()
        {
            string setup = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Setup.txt");
            File.Delete(setup);
            using FormHarness form = new();
            Assert.Equal(new[] { Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "png,jpg,jpeg,gif,bmp,heic", "mp4,mov,mts,avi,wmv,mpeg" }, File.ReadAllLines(setup));
            Assert.Equal("heic", form.Get<TextBox>("txb_Img_Ext_06").Text);
            Assert.Equal("mpeg", form.Get<TextBox>("txb_Video_Ext_06").Text);
            Assert.All(new[] { "Log", "XML", "EXP" }, d => Assert.True(Directory.Exists(Path.Combine(form.BaseDirectory, d))));
            Assert.Equal("ファイル名変換(撮影日時)", form.Get<ComboBox>("cmb_Function").Text);
        }
    }
}
