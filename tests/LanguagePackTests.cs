/*
 * Checks the shared language pack: the order and names of its entries, the 22-by-22 size of each
 * flag image, and that its list refuses additions.
 */
using System;
using Languages.Localization;
using Xunit;

namespace Languages.Tests
{
    public class LanguagePackTests
    {
        [Fact]
        public void ListsEnglishThenShqipEachWithA22PixelFlag()
        {
            // Order matters: index 0 must be English and index 1 Shqip.
            Assert.Equal(2, LanguagePack.Languages.Count);
            Assert.Equal("en-US", LanguagePack.Languages[0].CultureInfoName);
            Assert.Equal("English", LanguagePack.Languages[0].CultureNativeName);
            Assert.Equal("sq-AL", LanguagePack.Languages[1].CultureInfoName);
            Assert.Equal("Shqip", LanguagePack.Languages[1].CultureNativeName);
            foreach (LanguageInfo li in LanguagePack.Languages)
            {
                Assert.Equal(22, li.CultureImage.Width);
                Assert.Equal(22, li.CultureImage.Height);
            }
        }

        [Fact]
        public void ListIsReadOnly()
        {
            // Adding must throw NotSupportedException; the null image only fills the constructor
            // argument, since the add is expected to fail.
            Assert.Throws<NotSupportedException>(() => LanguagePack.Languages.Add(new LanguageInfo("fr-FR", "Français", null)));
        }
    }
}
