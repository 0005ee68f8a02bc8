/*
 * Checks string lookup by code for the calling assembly: with format arguments, with a missing
 * code returned as is, and with a default. Also checks replacing codes in a form's control texts.
 */
using Ac.Mui;
using DorroRia.SmartBrowser.Mui;
using Xunit;

namespace DorroRia.Tests
{
    public class MuiTests
    {
        [Fact]
        public void GetString_ReadsTheCallersStrings()
        {
            Assert.Equal("Wall has 3 parts", SmartBrowserMui.GetString("testMessageCount", new object[] { "Wall", 3 }));
            Assert.Equal("Test form", Localization.GetString("testCaptionForm"));
            Assert.Equal("testMissing", Localization.GetString("testMissing"));
        }

        [Fact]
        public void GetString_OfAnAssemblyWithoutStrings_GivesTheDefault() =>
            Assert.Equal("fallback", SmartBrowserMui.GetString("testCaptionForm", "fallback"));

        [Fact]
        public void SetControlsText_ReplacesCodesOfTheFormsAssemblyAtAnyDepth()
        {
            using var form = new MuiTestForm();
            SmartBrowserMui.SetControlsText(form);
            // The button inside the panel is replaced too, while "testPlain", which has no string,
            // is left alone.
            Assert.Equal(("Test form", "OK", "testPlain"), (form.Text, form.OkButton.Text, form.PlainLabel.Text));
        }
    }
}
