/*
 * Reads strings and the flag bitmap's size from three resource classes and writes them to the
 * console. When a command-line argument is given, all three classes are first switched to that one
 * culture.
 */
using System;
using System.Globalization;
using WpfLocalizationResx.LocalResources;

// Prints a few texts and the flag size of each resource class; an argument such as da-DK sets each class's Culture first.
class Program
{
    static void Main(string[] args)
    {
        if (args.Length > 0)
        {
            // The constructor throws CultureNotFoundException for a name it does not recognize, so
            // a bad argument stops the program before anything is printed.
            CultureInfo culture = new CultureInfo(args[0]);
            // All three classes are set so that every line below reads the same culture.
            StartForm.Culture = culture;
            LocalizationInfoRes.Culture = culture;
            LocalizationInfoAttachedRes.Culture = culture;
        }

        Console.WriteLine("StartForm: {0} | {1} | {2}", StartForm.WindowHeader_Text, StartForm.txtSubHeader_Text, StartForm.btnExit_Content);
        Console.WriteLine("  CountryFlag: {0}x{1}", StartForm.CountryFlag.Width, StartForm.CountryFlag.Height);
        Console.WriteLine("LocalizationInfoRes: {0} | {1} | {2}", LocalizationInfoRes.wndLocalizationInfo_Title, LocalizationInfoRes.lblFlowDirectionName_Content, LocalizationInfoRes.MyContext_Hello_Header);
        Console.WriteLine("  CountryFlag: {0}x{1}", LocalizationInfoRes.CountryFlag.Width, LocalizationInfoRes.CountryFlag.Height);
        Console.WriteLine("LocalizationInfoAttachedRes: {0} | {1} | {2}", LocalizationInfoAttachedRes.wndLocalizationInfo_Title, LocalizationInfoAttachedRes.lblFlowDirection_Text, LocalizationInfoAttachedRes.lblLocale_Text);
        Console.WriteLine("  CountryFlag: {0}x{1}", LocalizationInfoAttachedRes.CountryFlag.Width, LocalizationInfoAttachedRes.CountryFlag.Height);
    }
}
