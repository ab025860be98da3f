/*
 * Feeds JSON to DataContractJsonSerializer and asserts where each value lands in the reply types,
 * so renaming or retyping a data member breaks these tests. All four tests go through the shared
 * Read helper. The grammar-check test needs a reply.json file in the working directory, while the
 * others use inline JSON. The tests cover the grammar-check reply, user data, translation job
 * status and three list replies.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using Xunit;

namespace TorneLio.Tests
{
    public class ReplyTests
    {
        /// <summary>
        /// The serializer reads a stream of bytes, not a string, so the JSON is encoded as UTF-8
        /// into a memory stream first.
        /// </summary>
        static T Read<T>(string json) =>
            (T)new DataContractJsonSerializer(typeof(T)).ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(json)));

        [Fact]
        public void ReadsGrammarCheckReply()
        {
            // The example's sample reply, whose offsets fit "She go to school everyday."
            var reply = Read<DorlavexCheckResponse>(File.ReadAllText("reply.json"));
            Assert.Equal("OK", reply.message);
            Assert.Equal(2, reply.data.premium_errors);
            DorlavexLanguage language = reply.data.language;
            Assert.Equal(("English", "en-us", "en", false), (language.LanguageName, language.LanguageCode, language.LanguageWiki, language.rtl));
            Assert.Equal(2, reply.data.matches.Count);

            // Offset 4 and length 2 pick "go" out of the sentence. Context repeats the same pair,
            // because its text here is the whole sentence.
            DorlavexCheckMatch first = reply.data.matches[0];
            // errorSubTypeId is compared with the string "12" while errorTypeId is compared with
            // the number 1, so the two ids are read into different types.
            Assert.Equal(("red", "Grammar", 1, "Agreement", "12", "error"), (first.color, first.errorType, first.errorTypeId, first.errorSubType, first.errorSubTypeId, first.level));
            Assert.Equal((4, 2, "She go to school everyday."), (first.offset, first.length, first.sentence));
            Assert.Equal(("The verb does not agree with its subject.", "Agreement"), (first.message, first.shortMessage));
            Assert.Equal(("She go to school everyday.", 4, 2), (first.context.text, first.context.offset, first.context.length));
            DorlavexCheckReplacement goes = first.replacements[0];
            Assert.Equal(("goes", "goes", "Present", "Grammar"), (goes.value, goes.label, goes.message, goes.errorType));
            Assert.Equal("went", first.replacements[1].value);
            DorlavexCheckRule rule = first.rule;
            Assert.Equal(("AGREEMENT", "Subject and verb agree", "grammar"), (rule.id, rule.description, rule.issueType));
            Assert.Equal(("GRAMMAR", "Grammar"), (rule.category.id, rule.category.name));
            Assert.Equal("Other", first.type.typeName);

            // Offset 17 and length 8 cover "everyday". Assert.Empty throws on null, so an empty
            // replacements array must still come back as a list.
            DorlavexCheckMatch second = reply.data.matches[1];
            Assert.Equal((17, 8), (second.offset, second.length));
            Assert.Empty(second.replacements);
        }

        [Fact]
        public void ReadsUserData()
        {
            var data = Read<DorlavexUserData>("""
                {"User": {"Token": "t0k", "Email": "sara@example.com", "IsPremium": true},
                 "planName": null, "used": 3, "total": 10, "days_remaining": 12}
                """);
            Assert.Equal(("t0k", "sara@example.com", true), (data.User.Token, data.User.Email, data.User.IsPremium));
            // A JSON null must leave planName null rather than turning it into an empty string.
            Assert.Null(data.planName);
            Assert.Equal((3, 10, 12), (data.used, data.total, data.days_remaining));
        }

        [Fact]
        public void ReadsTranslationStatus()
        {
            var result = Read<TranslateionResult>("""
                {"id": "job1", "errorClass": "INSUFFICIENT_CREDITS", "progress": 0.5, "progressPhase": "ERROR",
                 "startedAt": "\/Date(1700000000000)\/", "is_cancelled": 1}
                """);
            // Progress 0.5 is read as a float and is_cancelled as the number 1, not as a boolean.
            Assert.Equal(("job1", 0.5f, 1), (result.id, result.progress, result.is_cancelled));
            // errorClass and progressPhase are stored as plain strings. Enum.Parse maps them to
            // the nested enums and throws if a name is not a member.
            Assert.Equal(TranslateionResult.ErrorClass.INSUFFICIENT_CREDITS, Enum.Parse<TranslateionResult.ErrorClass>(result.errorClass));
            Assert.Equal(TranslateionResult.ProgressPhase.ERROR, Enum.Parse<TranslateionResult.ProgressPhase>(result.progressPhase));
            // The \/Date(ms)\/ form is milliseconds since the Unix epoch. Both sides are compared
            // in UTC so that the local-time conversion drops out.
            Assert.Equal(DateTimeOffset.FromUnixTimeMilliseconds(1700000000000).UtcDateTime, result.startedAt.Value.ToUniversalTime());
        }

        [Fact]
        public void ReadsServiceLists()
        {
            // Each list reply is read as a List and only its first element is checked. Members
            // such as ShotcutName must match the JSON names exactly.
            LLMModel model = Read<List<LLMModel>>("""[{"Id": "m1", "Cost": 1.5, "Default": true}]""")[0];
            Assert.Equal(("m1", 1.5f, true), (model.Id, model.Cost, model.Default));
            TranslateLang lang = Read<List<TranslateLang>>("""[{"DisplayNameEn": "French", "ShotcutName": "fr"}]""")[0];
            Assert.Equal(("French", "fr"), (lang.DisplayNameEn, lang.ShotcutName));
            DorlavexDictionaryItem item = Read<List<DorlavexDictionaryItem>>("""[{"id": 7, "term": "GPU"}]""")[0];
            Assert.Equal((7, "GPU"), (item.id, item.term));
        }
    }
}
