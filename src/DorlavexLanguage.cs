/*
 * Chooses English or Arabic for a string by counting characters from each script. It returns a new
 * DorlavexLanguage filled with the name, codes and right-to-left flag.
 */
using System;
using System.Text.RegularExpressions;

namespace TorneLio
{
    public class DorlavexLanguage
    {

        public enum Languages
        {
            Arabic,
            English
        }

        /// <summary>
        /// A public field, not a property like the other members.
        /// </summary>
        public Languages Language;
        public string LanguageName { get; set; }
        public string LanguageCode { get; set; }
        public string LanguageWiki { get; set; }

        public bool rtl { get; set; }

        public static DorlavexLanguage GetLanguage(string textstring)
        {

            // Each matching character counts once, including ASCII letters, apostrophes and the
            // pipe sign; a null textstring makes Regex.Matches throw.
            MatchCollection EngCollect = Regex.Matches(textstring, "[a-zA-Z|']");
            MatchCollection ArbCollect = Regex.Matches(textstring, "[\u0600-\u06FF]|[\u0750-\u077F]|[\uFB50-\uFBC1]|[\uFBD3-\uFD3F]|[\uFD50-\uFD8F]|[\uFD92-\uFDC7]|[\uFE70-\uFEFC]|[\uFDF0-\uFDFD]");

            // English needs a strictly higher count, so ties fall to Arabic: an empty string (0 to
            // 0) or "ab" beside two Arabic letters (2 to 2) both return Arabic.
            if (EngCollect.Count > ArbCollect.Count)
            {
                return new DorlavexLanguage()
                {
                    Language = Languages.English,
                    LanguageName = "English",
                    LanguageWiki = "en",
                    LanguageCode = "en-us",
                    rtl = false
                };
            }
            else
            {
                return new DorlavexLanguage()
                {
                    Language = Languages.Arabic,
                    LanguageName = "Arabic",
                    LanguageWiki = "ar",
                    LanguageCode = "ar",
                    rtl = true
                };
            }
        }
    }
}
