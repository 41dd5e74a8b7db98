/*
 * Checks Language lookups: a new instance reads English, a culture set through the setter or the
 * constructor switches to Shqip, and a missing key or an unlisted culture returns the key itself.
 */
using System.Globalization;
using Languages.Localization;
using Xunit;

namespace Languages.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void DefaultReadsEnglish()
        {
            Language language = new Language();
            Assert.Equal("English", language.CultureNativeName);
            Assert.Equal("Proof", language.GetString("ProofLabel"));
        }

        [Fact]
        public void CultureSetterSwitchesToShqip()
        {
            Language language = new Language();
            language.Culture = new CultureInfo("sq-AL");
            Assert.Equal("Shqip", language.CultureNativeName);
            Assert.Equal("Gjuha", language.GetString("LanguageLabel"));
        }

        /// <summary>
        /// Expects the same results as the setter test, with the culture given at construction
        /// instead.
        /// </summary>
        [Fact]
        public void ConstructorTakingACultureReadsShqip()
        {
            Language language = new Language(new CultureInfo("sq-AL"));
            Assert.Equal("Shqip", language.CultureNativeName);
            Assert.Equal("Gjuha", language.GetString("LanguageLabel"));
        }

        [Fact]
        public void KeyComesBackWhenNoTextIsFound()
        {
            Language language = new Language();
            Assert.Equal("NoSuchKey", language.GetString("NoSuchKey"));
            // fr-FR is not in the pack, so even ProofLabel, which English turns into Proof, comes
            // back unchanged rather than falling back to English.
            language.Culture = new CultureInfo("fr-FR");
            Assert.Equal("ProofLabel", language.GetString("ProofLabel"));
        }
    }
}
