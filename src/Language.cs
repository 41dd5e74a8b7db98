/*
 * Builds a fixed read-only table of supported cultures, each with a native display name and a flag
 * bitmap, and wraps a ResourceManager that looks up localized strings for one chosen culture.
 * Setting Language.Culture finds the matching table entry to pick the native name, then rebuilds
 * the ResourceManager for that culture. GetString falls back to the requested key whenever the
 * lookup throws or returns null or empty text.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Resources;
using System.Drawing;

namespace Languages.Localization
{
    /// <summary>
    /// Define the native languages and there flags.
    /// </summary>
    public class LanguagePack
    {
        /// <summary>
        /// Filled once by the static constructor; the read-only wrapper stops adding or removing
        /// entries, but each LanguageInfo can still be changed through its setters.
        /// </summary>
        public static readonly IList<LanguageInfo> Languages;

        static LanguagePack()
        {
            List<LanguageInfo> languages = new List<LanguageInfo>();
            languages.Add(new LanguageInfo("en-US", "English", global::Languages.Properties.Resources.English22));
            languages.Add(new LanguageInfo("sq-AL", "Shqip", global::Languages.Properties.Resources.Shqip22));
            Languages = new ReadOnlyCollection<LanguageInfo>(languages);
        }
    }

    /// <summary>
    /// Store culture informatin relating to languages and flags.
    /// </summary>
    public class LanguageInfo
    {
        private Bitmap _CultureImage;
        private string _CultureNativeName = "";
        private string _CultureInfoName = "";
        public LanguageInfo(string ciName, string cnativeName, Bitmap cImage)
        {
            _CultureInfoName = ciName;
            _CultureNativeName = cnativeName;
            _CultureImage = cImage;
        }
        public string CultureNativeName
        {
            get { return _CultureNativeName; }
            set { _CultureNativeName = value; }
        }
        public string CultureInfoName
        {
            get { return _CultureInfoName; }
            set { _CultureInfoName = value; }
        }
        public Bitmap CultureImage
        {
            get { return _CultureImage; }
            set { _CultureImage = value; }
        }
    }

    /// <summary>
    /// Manages native language resource files.
    /// </summary>
    public class Language
    {
        private ResourceManager _rm;
        public ResourceManager rm
        {
            get { return _rm; }
        }

        private CultureInfo _Culture = new CultureInfo("en-US", false);
        /// <summary>
        /// Set by the Culture setter, which the constructor taking a culture calls; "English" matches
        /// the en-US default.
        /// </summary>
        private string _CultureNativeName = "English";

        public Language()
        {
            _Culture = new CultureInfo("en-US", false);
            // The base name joins "Languages." and the culture name, e.g. "Languages.en-US", so
            // each culture reads its own resource set from this assembly.
            _rm = new ResourceManager("Languages." + _Culture.Name, typeof(Language).Assembly);
        }

        public Language(CultureInfo ci)
        {
            Culture = ci;
        }

        public CultureInfo Culture
        {
            get { return _Culture; }
            set
            {
                _Culture = value;
                foreach (LanguageInfo li in LanguagePack.Languages)
                {
                    // Matching is by exact culture name; for an unlisted culture such as "fr-FR"
                    // the native name keeps its previous value, "English" by default.
                    if (li.CultureInfoName == _Culture.Name)
                    {
                        _CultureNativeName = li.CultureNativeName;
                        break;
                    }
                }
                // Rebuilt on every assignment so later GetString calls read the new culture's
                // resources.
                _rm = new ResourceManager("Languages." + _Culture.Name, typeof(Language).Assembly);
            }
        }
        public string CultureNativeName
        {
            get { return _CultureNativeName; }
        }

        /// <summary>
        /// Returns a string value from the selected resources file.
        /// </summary>
        public string GetString(string StringIn)
        {
            // Stays in place if the lookup throws, so the check below still replaces it with the
            // key.
            string strRet = "TextError";
            try
            {
                strRet = _rm.GetString(StringIn, _Culture);
            }
            catch { }
            // For key "Save" with no resource text, "Save" itself is returned; text that is
            // literally "TextError" also falls back to the key.
            if (strRet == null || strRet == "" || strRet == "TextError") { strRet = StringIn; }
            return strRet;
        }
    }
}
