/*
 * Checks conversion between System.Drawing.Color and ColorRGB, and building colors from hue,
 * saturation, lightness and alpha, each given as a fraction from 0 to 1. The expected channels fix
 * both the hue sextant that is picked and how fractions are rounded to 0..255.
 */
using System;
using System.Drawing;
using DorroRia.Utilities.ColorUtilities;
using Xunit;

namespace DorroRia.Tests
{
    public class ColorRGBTests
    {
        [Fact]
        public void ConvertsAKnownColourBothWays()
        {
            // The explicit cast from Color and the implicit cast back are expected to keep the
            // alpha of 200 as well as the channels.
            var rgb = (ColorRGB)Color.FromArgb(200, 10, 20, 30);
            Color back = rgb;

            Assert.Equal(Color.FromArgb(200, 10, 20, 30), back);
            // Hue 210° is passed as 210.0 / 360. It lies between cyan and blue, so red is 0 and
            // blue is full. Green is half of 255 and is expected as 128.
            Assert.Equal(Color.FromArgb(255, 0, 128, 255), (Color)ColorRGB.FromHSL(210.0 / 360, 1, 0.5));
        }

        /// <summary>
        /// A hue of 1.0 is expected to give the same red as 0.0, so hue wraps after a full turn.
        /// </summary>
        [Theory]
        [InlineData(0.0, 255, 0, 0)]
        [InlineData(1.0, 255, 0, 0)]
        [InlineData(1.0 / 6, 255, 255, 0)]
        [InlineData(2.0 / 6, 0, 255, 0)]
        [InlineData(0.5, 0, 255, 255)]
        [InlineData(4.0 / 6, 0, 0, 255)]
        [InlineData(5.0 / 6, 255, 0, 255)]
        public void HueSextantsGiveTheirColours(double h, int r, int g, int b)
        {
            var c = ColorRGB.FromHSL(h, 1, 0.5);

            Assert.Equal((r, g, b), (c.R, c.G, c.B));
        }

        [Fact]
        public void HslReadsBackAndZeroLightnessIsBlack()
        {
            var c = ColorRGB.FromHSL(0.25, 0.5, 0.25);

            Assert.Equal(0.25, c.H, 2);
            Assert.Equal(0.5, c.S, 2);
            Assert.Equal(0.25, c.L, 2);
            Assert.Equal(Color.FromArgb(255, 0, 0, 0), (Color)ColorRGB.FromHSL(0.3, 1, 0));
        }

        [Fact]
        public void AlphaAboveOneIsClampedAndNegativeAlphaThrows()
        {
            // An alpha fraction of 3 is held at 255, while a negative alpha is expected to raise
            // OverflowException.
            Assert.Equal(255, ColorRGB.FromHSLA(0, 1, 0.5, 3).A);
            Assert.Throws<OverflowException>(() => ColorRGB.FromHSLA(0, 1, 0.5, -0.5));
        }
    }
}
