/*
 * Checks that Preloader.Load brings the named style and behavior libraries into the current
 * application domain.
 */
using System;
using System.Linq;
using DorroRia.Wpf.Preload;
using Xunit;

namespace DorroRia.Tests
{
    public class PreloadTests
    {
        [Fact]
        public void Load_LoadsTheUiLibraries()
        {
            Preloader.Load();
            var loaded = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name).ToList();
            Assert.Contains("DorroRia.Wpf.Styles", loaded);
            Assert.Contains("Microsoft.Xaml.Behaviors", loaded);
        }
    }
}
