/*
 * Checks the static ConfigAppDomain store, where values written by one call are read back by
 * others. The tests share process-wide state, so each one sets or clears the keys it reads. Two
 * sub-product keys drive the product checks. A blank desired language becomes "en". A component's
 * help address is looked up through its AppGuid parameter.
 */
using Ac.Products;
using DorroRia.Utilities.AppDomainUtils;
using Xunit;

namespace DorroRia.Tests
{
    /// <summary>
    /// xUnit runs the classes in the GlobalState collection one at a time, because they all touch
    /// the same static state.
    /// </summary>
    [Collection("GlobalState")]
    public class ConfigAppDomainTests
    {
        [Fact]
        public void ValuesSetByOneCallAreReadByAnother()
        {
            ConfigAppDomain.InitAppDomain("pl", "Company", "CLT", "http://localhost/help", "Framing");
            ConfigAppDomain.SetComponentName("walls");

            Assert.Equal("http://localhost/help", ConfigAppDomain.GetHelpUrl());
            Assert.Equal("Framing", ConfigAppDomain.GetComponentDisplayName());
            Assert.Equal("walls", ConfigAppDomain.GetComponentName());
            Assert.Equal("", ConfigAppDomain.GetActiveFunction());
            Assert.False(DorroRia.ProgressBar.Progress.CancelButtonVisible);
            Assert.Equal("fallback", ConfigAppDomain.GetValue("no such key", "fallback"));
            // Resets the product keys to null so that later tests reading them do not see values
            // left by this one.
            ConfigAppDomain.SetValue("ApplicationData_ProductG78", null);
            ConfigAppDomain.SetValue("ApplicationData_SubProductG78", null);
        }

        /// <summary>
        /// "CLT" and "OAK" in the sub-product key count as CLT. "DOCUMENTATION" in either key
        /// counts as documentation. Any other value counts as neither, and the combined check is
        /// expected to be their OR.
        /// </summary>
        [Theory]
        [InlineData("CLT", "", true, false)]
        [InlineData("OAK", "", true, false)]
        [InlineData("DOCUMENTATION", "", false, true)]
        [InlineData("", "DOCUMENTATION", false, true)]
        [InlineData("WALLS", "", false, false)]
        public void ProductChecksReadTheSubProductKeys(string subProduct, string cltSubProduct, bool clt, bool documentation)
        {
            ConfigAppDomain.SetValue("ApplicationData_SubProductG78", subProduct);
            ConfigAppDomain.SetValue("ApplicationData_SubProductG78CLT", cltSubProduct);

            Assert.Equal(clt, ConfigAppDomain.IsWoodFramingClt());
            Assert.Equal(documentation, ConfigAppDomain.IsSmartDocumentation());
            Assert.Equal(clt || documentation, ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation());
            ConfigAppDomain.SetValue("ApplicationData_SubProductG78", null);
            ConfigAppDomain.SetValue("ApplicationData_SubProductG78CLT", null);
        }

        [Fact]
        public void BlankDesiredLanguageIsStoredAsEnglish()
        {
            ConfigAppDomain.SetDesiredLanguage("de");
            Assert.Equal("de", ConfigAppDomain.GetDesiredLanguage());

            // A whitespace-only language is stored as "en", not as the blank that was given.
            ConfigAppDomain.SetDesiredLanguage(" ");
            Assert.Equal("en", ConfigAppDomain.GetDesiredLanguage());
        }

        [Fact]
        public void HelpAddressComesFromTheComponentsAppGuid()
        {
            var component = new Component();
            Assert.Equal("", ConfigAppDomain.GetHelpAdress(component));

            component.Parameters.Add(new Parameter { Key = "AppGuid", Value = "guid-1" });
            // With AppGuid "guid-1", the address is read from the key "guid-1HelpUrl". Until that
            // key exists the result is empty. It is also empty for a component without AppGuid and
            // for a null component.
            Assert.Equal("", ConfigAppDomain.GetHelpAdress(component));

            ConfigAppDomain.SetValue("guid-1HelpUrl", "http://localhost/guid-help");
            Assert.Equal("http://localhost/guid-help", ConfigAppDomain.GetHelpAdress(component));
            Assert.Equal("", ConfigAppDomain.GetHelpAdress(null));
        }
    }
}
