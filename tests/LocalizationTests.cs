using System.Globalization;
using System.IO;
using System.Xml;
using SyvoTro.Misc.Globalization;
using Xunit;

namespace MoneyGoesAway.Tests
{
    public class LocalizationTests
    {
        private static string WriteDictionary(string strXml)
        {
            string strFile = Path.GetTempFileName();
            File.WriteAllText(strFile, strXml);
            return strFile;
        }

        [Fact]
        public void TranslatesWithFallbackAndUnknownKey()
        {
            LocalizationService.AddDictionary(new XmlLanguageDictionary(WriteDictionary(
                "<LanguageDictionary EnglishName='English' CultureName='English' Culture='en-US'><Hello>Hello</Hello><Bye>Bye</Bye></LanguageDictionary>")));
            LocalizationService.AddDictionary(new XmlLanguageDictionary(WriteDictionary(
                "<LanguageDictionary EnglishName='Italian' CultureName='Italiano' Culture='it-IT'><Hello>Ciao</Hello></LanguageDictionary>")));
            LocalizationService.FallbackCulture = new CultureInfo("en-US");
            LocalizationService.CurrentCulture = new CultureInfo("it-IT");

            Assert.Equal("Ciao", LocalizationService.GetLocalizedString("Hello"));
            Assert.Equal("Bye", LocalizationService.GetLocalizedString("Bye"));
            Assert.Equal("Nothing", LocalizationService.GetLocalizedString("Nothing"));
            Assert.Equal("Hello", LocalizationService.GetLocalizedString(new CultureInfo("fr-FR"), "Hello"));
        }

        [Fact]
        public void WrongRootElementIsRefused()
        {
            Assert.Throws<XmlException>(() => new XmlLanguageDictionary(WriteDictionary("<Dictionary Culture='en-US'><Hello>Hello</Hello></Dictionary>")));
        }
    }
}
