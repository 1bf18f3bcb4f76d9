/*
 * Checks Translator.Translate against a one-entry table set in the constructor, Vietnamese "Lưu"
 * to English "Save". Known captions match without their & and * marks, unknown captions come back
 * unchanged and are listed once in DetectList, and a target equal to the source returns the text
 * untouched, marks included.
 */
using System.Collections.Generic;
using ObdaVel.Infrastructure.Library;
using Xunit;

namespace Infrastructure.Library.Tests
{
    public class TranslatorTests
    {
        public TranslatorTests()
        {
            // The table is keyed by source language, then target language, then caption; xUnit
            // builds a new instance per test, so each test starts from this table.
            Translator.DataSource = new Dictionary<string, Dictionary<string, Dictionary<string, string>>>
            {
                { "vi", new Dictionary<string, Dictionary<string, string>> { { "en", new Dictionary<string, string> { { "Lưu", "Save" } } } } }
            };
        }

        [Fact]
        public void A_known_caption_is_translated_without_its_marks()
        {
            Assert.Equal("Save", Translator.Translate(Translator.Vietnamese, Translator.English, "&Lưu*"));
        }

        [Fact]
        public void An_unknown_caption_stays_and_is_listed_once_for_translation()
        {
            Translator.DetectList = new List<ERPTranslateInfo>();

            Assert.Equal("Xóa phiếu", Translator.Translate(Translator.Vietnamese, Translator.English, "Xóa phiếu"));
            // This differs from the first caption only in case and a trailing space, yet
            // DetectList must hold one entry, so captions are compared trimmed and without regard
            // to case.
            Translator.Translate(Translator.Vietnamese, Translator.English, "xóa phiếu ");

            ERPTranslateInfo detected = Assert.Single(Translator.DetectList);
            Assert.Equal("en", detected.TagetCode);
            Assert.Equal("Xóa phiếu", detected.SourceValue);
        }

        [Fact]
        public void Text_in_its_own_language_is_left_as_it_is()
        {
            Assert.Equal("&Lưu", Translator.Translate(Translator.Vietnamese, Translator.Vietnamese, "&Lưu"));
        }
    }
}
