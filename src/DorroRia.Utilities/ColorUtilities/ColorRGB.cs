/*
 * Holds a mutable RGBA colour as four bytes that converts implicitly to System.Drawing.Color and
 * explicitly back. It can build colours from hue, saturation and lightness given on a 0..1 scale,
 * and the H, S and L properties read those components back through Color's own methods on the same
 * scale.
 */
using System;
using System.Drawing;

namespace DorroRia.Utilities.ColorUtilities
{
    public class ColorRGB
    {
        public byte R;
        public byte G;
        public byte B;
        public byte A;

        /// <summary>
        /// A new instance is opaque white.
        /// </summary>
        public ColorRGB()
        {
            this.R = 255;
            this.G = 255;
            this.B = 255;
            this.A = 255;
        }

        public ColorRGB(Color value)
        {
            this.R = value.R;
            this.G = value.G;
            this.B = value.B;
            this.A = value.A;
        }

        public static implicit operator Color(ColorRGB rgb)
        {
            return Color.FromArgb(rgb.A, rgb.R, rgb.G, rgb.B);
        }

        public static explicit operator ColorRGB(Color c)
        {
            return new ColorRGB(c);
        }

        #region HLS

        public static ColorRGB FromHSL(double H, double S, double L)
        {
            return FromHSLA(H, S, L, 1.0);
        }

        /// <summary>
        /// An A above 1 is clamped, but any other component outside 0..1 can push a channel past
        /// the byte range, and Convert.ToByte then throws OverflowException. Example: H 0, S 1, L
        /// 0.5 gives v 1, m 0, sextant 0 and fract 0, so R is 255, G is 0 and B is 0.
        /// </summary>
        public static ColorRGB FromHSLA(double H, double S, double L, double A)
        {
            if (A > 1.0)
            {
                A = 1.0;
            }

            double r = L;
            double g = L;
            double b = L;

            double v;

            v = (L <= 0.5) ? (L * (1.0 + S)) : (L + S - L * S);
            // When v is not positive, as for L 0, the switch is skipped and all three channels
            // keep L.
            if (v > 0)
            {
                double m;
                double sv;
                int sextant;
                double fract, vsf, mid1, mid2;

                m = L + L - v;
                sv = (v - m) / v;
                // The hue wheel is split into six sextants. H = 0.5 gives 3.0, so sextant 3 and
                // fract 0 (cyan toward blue). H = 1.0 wraps to sextant 0, the same hue as 0.0 (red).
                H = H * 6.0 % 6.0;
                sextant = (int)H;
                fract = H - sextant;
                vsf = v * sv * fract;
                mid1 = m + vsf;
                mid2 = v - vsf;

                switch (sextant)
                {
                    case 0:
                        r = v;
                        g = mid1;
                        b = m;
                        break;
                    case 1:
                        r = mid2;
                        g = v;
                        b = m;
                        break;
                    case 2:
                        r = m;
                        g = v;
                        b = mid1;
                        break;
                    case 3:
                        r = m;
                        g = mid2;
                        b = v;
                        break;
                    case 4:
                        r = mid1;
                        g = m;
                        b = v;
                        break;
                    case 5:
                        r = v;
                        g = m;
                        b = mid2;
                        break;
                }
            }

            return new ColorRGB()
            {
                R = Convert.ToByte(r * 255.0f),
                G = Convert.ToByte(g * 255.0f),
                B = Convert.ToByte(b * 255.0f),
                A = Convert.ToByte(A * 255.0f)
            };
        }

        /// <summary>
        /// GetHue returns degrees from 0 to 360, so dividing by 360 gives the 0..1 hue that FromHSL
        /// takes; GetBrightness is the HSL lightness.
        /// </summary>
        public float H => ((Color)this).GetHue() / 360.0f;
        public float S => ((Color)this).GetSaturation();
        public float L => ((Color)this).GetBrightness();

        #endregion HLS
    }
}
