// Stand-in for the Colourful colour library, which no registry here serves. It holds only the
// members that 005's MapCustomColorPalette migration calls: an RGB to CIE Lab converter and the
// CIEDE2000 colour difference. RGB components come in on the 0..255 scale the migration parses;
// they are read as sRGB, converted to CIE XYZ and then to Lab under the D65 white point.
namespace Colourful;

/// <summary>An sRGB colour with components on the 0..255 scale.</summary>
public readonly struct RGBColor
{
    public RGBColor(double r, double g, double b)
    {
        R = r;
        G = g;
        B = b;
    }

    public double R { get; }
    public double G { get; }
    public double B { get; }
}

/// <summary>A CIE L*a*b* colour.</summary>
public readonly struct LabColor
{
    public LabColor(double l, double a, double b)
    {
        L = l;
        A = a;
        B = b;
    }

    public double L { get; }
    public double A { get; }
    public double B { get; }
}

public interface IColorConverter<in TFrom, out TTo>
{
    TTo Convert(TFrom sourceColor);
}

/// <summary>Builds a converter: <c>new ConverterBuilder().FromRGB().ToLab().Build()</c>.</summary>
public sealed class ConverterBuilder
{
    public RgbConverterBuilder FromRGB() => new();

    public sealed class RgbConverterBuilder
    {
        public RgbToLabConverterBuilder ToLab() => new();
    }

    public sealed class RgbToLabConverterBuilder
    {
        public IColorConverter<RGBColor, LabColor> Build() => new RgbToLabConverter();
    }

    private sealed class RgbToLabConverter : IColorConverter<RGBColor, LabColor>
    {
        // D65 reference white (CIE 1931 2°).
        private const double Xn = 0.95047, Yn = 1.0, Zn = 1.08883;

        public LabColor Convert(RGBColor sourceColor)
        {
            double r = Linear(sourceColor.R / 255.0);
            double g = Linear(sourceColor.G / 255.0);
            double b = Linear(sourceColor.B / 255.0);

            // sRGB (D65) to XYZ.
            double x = 0.4124564 * r + 0.3575761 * g + 0.1804375 * b;
            double y = 0.2126729 * r + 0.7151522 * g + 0.0721750 * b;
            double z = 0.0193339 * r + 0.1191920 * g + 0.9503041 * b;

            double fx = F(x / Xn), fy = F(y / Yn), fz = F(z / Zn);
            return new LabColor(116 * fy - 16, 500 * (fx - fy), 200 * (fy - fz));
        }

        private static double Linear(double c) => c <= 0.04045 ? c / 12.92 : Math.Pow((c + 0.055) / 1.055, 2.4);

        private static double F(double t)
        {
            const double epsilon = 216.0 / 24389.0, kappa = 24389.0 / 27.0;
            return t > epsilon ? Math.Cbrt(t) : (kappa * t + 16) / 116;
        }
    }
}

/// <summary>The CIEDE2000 colour difference ΔE00 between two Lab colours (kL = kC = kH = 1).</summary>
public sealed class CIEDE2000ColorDifference
{
    public double ComputeDifference(in LabColor x, in LabColor y)
    {
        double c1 = Math.Sqrt(x.A * x.A + x.B * x.B);
        double c2 = Math.Sqrt(y.A * y.A + y.B * y.B);
        double cMean = (c1 + c2) / 2;
        double c7 = Math.Pow(cMean, 7);
        double g = 0.5 * (1 - Math.Sqrt(c7 / (c7 + Math.Pow(25, 7))));

        double a1 = (1 + g) * x.A, a2 = (1 + g) * y.A;
        double c1p = Math.Sqrt(a1 * a1 + x.B * x.B), c2p = Math.Sqrt(a2 * a2 + y.B * y.B);
        double h1p = Hue(x.B, a1), h2p = Hue(y.B, a2);

        double dLp = y.L - x.L;
        double dCp = c2p - c1p;
        double dhp = c1p * c2p == 0 ? 0
            : Math.Abs(h2p - h1p) <= 180 ? h2p - h1p
            : h2p - h1p > 180 ? h2p - h1p - 360 : h2p - h1p + 360;
        double dHp = 2 * Math.Sqrt(c1p * c2p) * Math.Sin(Rad(dhp / 2));

        double lMean = (x.L + y.L) / 2;
        double cpMean = (c1p + c2p) / 2;
        double hpMean = c1p * c2p == 0 ? h1p + h2p
            : Math.Abs(h1p - h2p) <= 180 ? (h1p + h2p) / 2
            : h1p + h2p < 360 ? (h1p + h2p + 360) / 2 : (h1p + h2p - 360) / 2;

        double t = 1 - 0.17 * Math.Cos(Rad(hpMean - 30)) + 0.24 * Math.Cos(Rad(2 * hpMean))
                   + 0.32 * Math.Cos(Rad(3 * hpMean + 6)) - 0.20 * Math.Cos(Rad(4 * hpMean - 63));
        double dTheta = 30 * Math.Exp(-Math.Pow((hpMean - 275) / 25, 2));
        double cp7 = Math.Pow(cpMean, 7);
        double rc = 2 * Math.Sqrt(cp7 / (cp7 + Math.Pow(25, 7)));
        double l50 = (lMean - 50) * (lMean - 50);
        double sl = 1 + 0.015 * l50 / Math.Sqrt(20 + l50);
        double sc = 1 + 0.045 * cpMean;
        double sh = 1 + 0.015 * cpMean * t;
        double rt = -Math.Sin(Rad(2 * dTheta)) * rc;

        double dl = dLp / sl, dc = dCp / sc, dh = dHp / sh;
        return Math.Sqrt(dl * dl + dc * dc + dh * dh + rt * dc * dh);
    }

    private static double Hue(double b, double a)
    {
        if (a == 0 && b == 0)
        {
            return 0;
        }

        double h = Math.Atan2(b, a) * 180 / Math.PI;
        return h < 0 ? h + 360 : h;
    }

    private static double Rad(double degrees) => degrees * Math.PI / 180;
}
