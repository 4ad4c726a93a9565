/*
 * Tests three resource classes through their static properties. Each class is checked for fixed
 * neutral texts, for having no string property that reads as null, and for a flag bitmap of
 * placeholder size. One test switches a class's culture and then restores it.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using WpfLocalizationResx.LocalResources;
using Xunit;

public class ResourceClassTests
{
    // Every public static string property of the class, read through its own getter: a key missing from its .resx reads as null.
    static void AssertNoStringIsNull(Type resourceClass)
    {
        // GetValue(null) works because the properties are static. Non-string properties such as
        // CountryFlag and Culture are filtered out by type, so only text keys are checked.
        var missing = resourceClass.GetProperties(BindingFlags.Public | BindingFlags.Static)
            .Where(p => p.PropertyType == typeof(string) && p.GetValue(null) == null)
            .Select(p => p.Name).ToList();
        // Collecting the names first, rather than asserting each property, makes one failure
        // report every missing key at once.
        Assert.Empty(missing);
    }

    /// <summary>
    /// The flag is expected to be 16 by 11 pixels whatever the culture; the da-DK test checks this
    /// as well.
    /// </summary>
    static void AssertPlaceholderFlag(Bitmap flag)
    {
        Assert.Equal(new Size(16, 11), flag.Size);
    }

    [Fact]
    public void StartFormReadsItsTextsAndFlag()
    {
        Assert.Equal("WPF Localization LGPL Demo", StartForm.WindowHeader_Text);
        Assert.Equal("Select in the list to sample a feature from WpfLocalization LGPL for Localization, Binding and Styling.", StartForm.txtSubHeader_Text);
        Assert.Equal("Localization Info Attached", StartForm.btnLocalizationInfoAttached_Content);
        AssertNoStringIsNull(typeof(StartForm));
        AssertPlaceholderFlag(StartForm.CountryFlag);
    }

    [Fact]
    public void LocalizationInfoResReadsItsTextsAndFlag()
    {
        Assert.Equal("FlowDirection name:", LocalizationInfoRes.lblFlowDirectionName_Content);
        Assert.Equal("Attached property label:", LocalizationInfoRes.lblAttachedLabel_Content);
        // Margin values are stored as strings too, so the null check below covers them.
        Assert.Equal("5", LocalizationInfoRes.lblAttachedValue_Margin);
        AssertNoStringIsNull(typeof(LocalizationInfoRes));
        AssertPlaceholderFlag(LocalizationInfoRes.CountryFlag);
    }

    [Fact]
    public void LocalizationInfoAttachedResReadsItsTextsAndFlag()
    {
        Assert.Equal("FlowDirection:", LocalizationInfoAttachedRes.lblFlowDirection_Text);
        Assert.Equal("Locale:", LocalizationInfoAttachedRes.lblLocale_Text);
        Assert.Equal("Hello", LocalizationInfoAttachedRes.MyContext_Hello_Header);
        AssertNoStringIsNull(typeof(LocalizationInfoAttachedRes));
        AssertPlaceholderFlag(LocalizationInfoAttachedRes.CountryFlag);
    }

    [Fact]
    public void CultureWithoutResourcesFallsBackToNeutralTexts()
    {
        // Culture is static, so this setting affects any other code reading LocalizationInfoRes
        // until it is reset below.
        LocalizationInfoRes.Culture = new CultureInfo("da-DK");
        try
        {
            Assert.Equal("WPF Localization Test", LocalizationInfoRes.wndLocalizationInfo_Title);
            // This key's neutral value is the culture name itself, so it reads "da-DK" after the
            // fallback.
            Assert.Equal("da-DK", LocalizationInfoRes.cmbLanguageItem2);
            AssertPlaceholderFlag(LocalizationInfoRes.CountryFlag);
        }
        finally
        {
            // The finally block runs even when an assertion above throws, so later tests do not
            // see the da-DK setting.
            LocalizationInfoRes.Culture = null;
        }
    }
}
