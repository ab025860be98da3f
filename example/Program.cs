using System;
using System.IO;
using System.Runtime.Serialization.Json;
using TorneLio;

// Prints the language of the text in args[0], then each match of the grammar-check reply in args[1].
string text = args[0];
DorlavexLanguage language = DorlavexLanguage.GetLanguage(text);
Console.WriteLine($"Language: {language.LanguageName} ({language.LanguageCode}), right-to-left: {language.rtl}");

using FileStream reply = File.OpenRead(args[1]);
var response = (DorlavexCheckResponse)new DataContractJsonSerializer(typeof(DorlavexCheckResponse)).ReadObject(reply);
foreach (DorlavexCheckMatch match in response.data.matches)
{
    Console.WriteLine($"{match.offset}+{match.length} \"{text.Substring(match.offset, match.length)}\": {match.message}");
    foreach (DorlavexCheckReplacement replacement in match.replacements)
    {
        Console.WriteLine($"    -> {replacement.value}");
    }
}
