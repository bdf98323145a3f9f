/*
 * Loads each language's texts by culture name and fills placeholders three ways: through typed
 * members, by dotted key, and from a provider built from JSON. It also checks that an unknown name
 * fails and that date formatting follows the named language rather than the thread's culture.
 */
using System.Globalization;
using IxvoRa.Configurator.Language;

namespace IxvoRa.Configurator.Tests.Language;

public class LanguageTextsTests
{
    [Theory]
    [InlineData("da-DK", "Modeller")]
    [InlineData("de-DE", "Modelle")]
    [InlineData("en-US", "Models")]
    [InlineData("es-ES", "Modelos")]
    [InlineData("fr-FR", "Modèles")]
    [InlineData("it-IT", "Modelli")]
    [InlineData("pt-BR", "Modelos")]
    public void GetByName_GivesTheLanguagesTexts(string name, string modelsTitle)
    {
        ILanguageTexts texts = LanguageTextsLookup.GetByName(name);

        Assert.Equal(modelsTitle, texts.Admin.Models.Title);
        string deleted = texts.Admin.ModelFilterTags.Dialog.Delete.SnackBar.Success("3");
        // The count fills the placeholder, so the result starts with it and no brace is left over.
        Assert.StartsWith("3", deleted);
        Assert.DoesNotContain("{", deleted);
    }

    [Fact]
    public void GetTextById_FillsTheKeysText()
    {
        ILanguageTexts texts = LanguageTextsLookup.GetByName("pt-BR");

        Assert.Equal("Ana está atualizado", texts.GetTextById("Admin.Users.Dialog.Edit User.Snackbar.SaveSuccess", ["Ana"]));
    }

    [Fact]
    public void DynamicProvider_ReadsNestedJsonTexts()
    {
        var provider = LanguageTextsDynamicProvider.FromJson("""{ "Admin": { "Title": "Admin", "Users": { "Saved": "{username} saved" } } }""");

        // Dotted keys walk the nested JSON objects, and Format puts each value in place of the
        // name at the same index in braces.
        Assert.Equal("Admin", provider.Get("Admin.Title"));
        Assert.Equal("Ana saved", provider.Format("Admin.Users.Saved", ["username"], ["Ana"]));
    }

    [Fact]
    public void GetByName_UnknownLanguage_Throws()
    {
        Assert.Throws<ArgumentException>(() => LanguageTextsLookup.GetByName("xx-XX"));
    }

    [Fact]
    public void FormatDateTime_WritesTheLanguagesPattern_WhateverTheCultureOfTheThread()
    {
        var culture = CultureInfo.CurrentCulture;
        // The thread is switched to German and restored in finally, so a failure cannot leak this
        // culture into later tests. 20:05:09 must still come out as 08:05:09 PM.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            Assert.Equal("12/24/2026 08:05:09 PM", LocalizationUtils.FormatDateTime("en-US", new DateTime(2026, 12, 24, 20, 5, 9)));
        }
        finally
        {
            CultureInfo.CurrentCulture = culture;
        }
    }
}
