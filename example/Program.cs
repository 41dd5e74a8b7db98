/*
 * Prints each language-pack entry with its culture name, native name and flag size, then reads
 * keys in the culture named by the first argument.
 */
using System;
using System.Globalization;
using Languages.Localization;

namespace Example
{
    /// <summary>
    /// Lists the language pack, then reads the given keys in the given culture.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            foreach (LanguageInfo li in LanguagePack.Languages)
            {
                Console.WriteLine(li.CultureInfoName + " " + li.CultureNativeName + " " + li.CultureImage.Width + "x" + li.CultureImage.Height);
            }
            Language language = new Language();
            if (args.Length > 0)
            {
                language.Culture = new CultureInfo(args[0]);
            }
            Console.WriteLine(language.CultureNativeName);
            // Starts at 1 because args[0] holds the culture name, so fewer than two arguments read
            // no key.
            for (int i = 1; i < args.Length; i++)
            {
                Console.WriteLine(args[i] + " = " + language.GetString(args[i]));
            }
        }
    }
}
