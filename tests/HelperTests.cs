/*
 * Checks that DorlavexLanguage.GetLanguage returns English only when Latin-counted characters
 * outnumber Arabic ones, falls back to Arabic on a tie or empty text, and throws on null. It also
 * checks that the Random.NextString extension yields lowercase ASCII letters of the requested
 * length, five by default.
 */
using System;
using Xunit;

namespace TorneLio.Tests
{
    public class LanguageTests
    {
        [Theory]
        [InlineData("She goes to school.")]
        [InlineData("|' ب")] // the pipe and the apostrophe count with the Latin letters
        public void MoreLatinLettersGiveEnglish(string text)
        {
            DorlavexLanguage language = DorlavexLanguage.GetLanguage(text);
            Assert.Equal(DorlavexLanguage.Languages.English, language.Language);
            Assert.Equal(("English", "en-us", "en", false), (language.LanguageName, language.LanguageCode, language.LanguageWiki, language.rtl));
        }

        /// <summary>
        /// Empty text is the zero-to-zero case of a tie. In the tie row the digits and spaces count
        /// for neither side, leaving two Latin letters against two Arabic ones.
        /// </summary>
        [Theory]
        [InlineData("مرحبا بالعالم hello")]
        [InlineData("ﻻﺏﺕ hi")] // presentation forms count as Arabic
        [InlineData("ab سل 123")] // a tie
        [InlineData("")]
        public void MoreArabicCharactersOrATieGiveArabic(string text)
        {
            DorlavexLanguage language = DorlavexLanguage.GetLanguage(text);
            Assert.Equal(DorlavexLanguage.Languages.Arabic, language.Language);
            Assert.Equal(("Arabic", "ar", "ar", true), (language.LanguageName, language.LanguageCode, language.LanguageWiki, language.rtl));
        }

        [Fact]
        public void NullTextThrows()
        {
            Assert.Throws<ArgumentNullException>(() => DorlavexLanguage.GetLanguage(null));
        }
    }

    public class NextStringTests
    {
        [Fact]
        public void GivesSizeLowercaseLetters()
        {
            // The fixed seed makes the output reproducible. The anchored patterns check both the
            // alphabet and the exact length, and size 0 must give an empty string rather than
            // throw.
            var random = new Random(7);
            Assert.Matches("^[a-z]{40}$", random.NextString(40));
            Assert.Matches("^[a-z]{5}$", random.NextString());
            Assert.Equal("", random.NextString(0));
        }
    }
}
