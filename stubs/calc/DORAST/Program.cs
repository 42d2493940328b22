// Stand-in for the DORAST calculation program (the real one is not available here).
// It computes no physics. Plain rule, from the input file DORAST.DOR in the working folder:
//   each "$ TYPE" block of #parameter is one device; P = the sum of every number in its block;
//   each line "name c" of #nuclide is one nuclide with concentration c.
//   For each device (a "Model n" block; RS2D gives five "$$" sub-blocks, sub-block j using c*j/5):
//     nuclide row:   inlet = c, accumulated = c*P, decayed = c/(1+P), released = c - decayed
//     group rows:    nuclide number i (from 0, file order) goes to group i mod 5; each group row
//                    and the Sum row add up inlet, accumulated, decayed of their nuclides
//     spectrum:      interval k = 1..6 (0~0.4 ... 2.0~2.4) takes k/21 of the activity;
//                    the energy row is that activity times the interval midpoint 0.4k-0.2
//     gamma-equivalent of a group: the sum over k of its energy rows.
// Writes DORAST.OUT (the report) and the status file DORAST.sta with the text OK (or the error
// message when the input cannot be read).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

class Program
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    static readonly Dictionary<string, string> ModelNames = new Dictionary<string, string>
    {
        { "APA", "ActivationProductsA" }, { "FPA", "FissionProductsA" },
        { "SCS1A", "SecondarySystem1A" }, { "SCS2A", "SecondarySystem2A" },
        { "TK1A", "TankMode1A" }, { "TK2A", "TankMode2A" }, { "BX1A", "BoxMode1A" }, { "BX2A", "BoxMode2A" },
        { "GPFB", "GasPurificationB" }, { "WPF1B", "WaterPurifyMode1B" }, { "VTCB", "VentilationB" },
        { "WPF2B", "WaterPurifyMode2B" }, { "TK4B", "TankMode4B" },
        { "TK1C", "TankMode1C" }, { "TK2C", "TankMode2C" }, { "TK3C", "TankMode3C" },
        { "RS2D", "ReleaseMode2D" }
    };

    static readonly string[] GroupLabels = { "IRG", "I,Br", "Aerosol", "IRG(T1/2>10Min)", "Aerosol(T1/2>24H)" };
    static readonly string[] SpectrumTitles =
    {
        "# Spectrum of activity gamma-equivalent",
        "# Spectrum of activity gamma-equivalent for IRG group",
        "# Spectrum of activity gamma-equivalent for Iodine Bromine group",
        "# Spectrum of activity gamma-equivalent for Aerosol group",
        "# Spectrum of activity gamma-equivalent for IRG Group T1/2>24MIN",
        "# Spectrum of activity gamma-equivalent for Aerosol GroupT1/2>24H"
    };
    static readonly string[] ReleaseParts =
    {
        "Room-aerosol(IA)", "Room-volatile(IV)", "Release-aerosol(RA)", "Release-molecular(RM)", "Release-organic(RO)"
    };

    static int Main()
    {
        try
        {
            var devices = new List<KeyValuePair<string, double>>();
            var nuclides = new List<KeyValuePair<string, double>>();
            string section = "";
            foreach (string raw in File.ReadAllLines("DORAST.DOR"))
            {
                string line = raw.Contains("*") ? raw.Substring(0, raw.IndexOf('*')) : raw;
                line = line.Trim();
                if (line.Length == 0) continue;
                if (line.StartsWith("#")) { section = line.Split(' ')[0]; continue; }
                string[] items = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (section == "#parameter")
                {
                    if (items[0] == "$") devices.Add(new KeyValuePair<string, double>(items[1].ToUpperInvariant(), 0));
                    else if (devices.Count > 0)
                    {
                        var last = devices[devices.Count - 1];
                        double sum = items.Skip(1).Sum(s => double.Parse(s, Inv));
                        devices[devices.Count - 1] = new KeyValuePair<string, double>(last.Key, last.Value + sum);
                    }
                }
                else if (section == "#nuclide")
                {
                    nuclides.Add(new KeyValuePair<string, double>(items[0], double.Parse(items[1], Inv)));
                }
            }

            var sb = new StringBuilder();
            int n = 0;
            foreach (var device in devices)
            {
                if (!ModelNames.ContainsKey(device.Key)) continue;
                n++;
                Line(sb, "Model " + n + new string('*', 86));
                Line(sb, "Model: " + ModelNames[device.Key]);
                if (device.Key == "RS2D")
                {
                    for (int j = 1; j <= 5; j++)
                    {
                        Line(sb, "$$ " + ReleaseParts[j - 1]);
                        WriteSections(sb, nuclides, device.Value, j / 5.0);
                    }
                }
                else
                {
                    WriteSections(sb, nuclides, device.Value, 1);
                }
                Line(sb, "Model " + n + " end" + new string('*', 86));
            }
            File.WriteAllText("DORAST.OUT", sb.ToString());
            File.WriteAllText("DORAST.sta", "OK");
            Console.WriteLine("DORAST stand-in: " + n + " devices, " + nuclides.Count + " nuclides.");
            return 0;
        }
        catch (Exception ex)
        {
            File.WriteAllText("DORAST.sta", ex.Message);
            Console.WriteLine(ex.Message);
            return 1;
        }
    }

    static void Line(StringBuilder sb, string text)
    {
        sb.Append(text).Append("\r\n");
    }

    static string F(double v)
    {
        return v.ToString("0.000E+00", Inv);
    }

    static void WriteSections(StringBuilder sb, List<KeyValuePair<string, double>> nuclides, double p, double scale)
    {
        // [group][0 inlet, 1 accumulated, 2 decayed]; group 5 is the Sum
        var groups = new double[6, 3];
        Line(sb, "# Beta-Activity of Nuclides");
        Line(sb, "Nuclide    Inlet(Ci/L)    Accumulated(Ci)    Decayed(Ci/L)    Released(Ci/L)");
        for (int i = 0; i < nuclides.Count; i++)
        {
            double c = nuclides[i].Value * scale;
            double[] v = { c, c * p, c / (1 + p) };
            Line(sb, nuclides[i].Key + "    " + F(v[0]) + "    " + F(v[1]) + "    " + F(v[2]) + "    " + F(c - v[2]));
            for (int k = 0; k < 3; k++)
            {
                groups[i % 5, k] += v[k];
                groups[5, k] += v[k];
            }
        }
        Line(sb, "");
        Line(sb, "# Beta-Activity of Nuclide Group");
        Line(sb, "Group    Inlet(Ci/L)    Accumulated(Ci)    Decayed(Ci/L)");
        for (int g = 0; g < 6; g++)
        {
            Line(sb, (g < 5 ? GroupLabels[g] : "Sum") + "    " + F(groups[g, 0]) + "    " + F(groups[g, 1]) + "    " + F(groups[g, 2]));
        }
        Line(sb, " ");
        string[] rows = { "E_inlet", "A_inlet", "E_accumulated", "A_accumulated", "E_decayed", "A_decayed" };
        for (int t = 0; t < 6; t++)
        {
            // title 0 is the whole Sum; titles 1..5 the groups in order
            int g = t == 0 ? 5 : t - 1;
            Line(sb, SpectrumTitles[t]);
            var title = new StringBuilder("Energy Interval");
            for (int k = 1; k <= 6; k++)
            {
                title.Append("  ").Append(F2(0.4 * (k - 1))).Append("~").Append(F2(0.4 * k));
            }
            Line(sb, title.ToString());
            for (int r = 0; r < 6; r++)
            {
                var row = new StringBuilder(rows[r]);
                for (int k = 1; k <= 6; k++)
                {
                    double a = groups[g, r / 2] * k / 21.0;
                    row.Append("    ").Append(F(r % 2 == 0 ? a * (0.4 * k - 0.2) : a));
                }
                Line(sb, row.ToString());
            }
            Line(sb, "");
        }
        Line(sb, "# Activity Gamma-equivalent for nuclide groups");
        Line(sb, "Group    Inlet(MeV/cm^3*s)    Accumulated(MeV/s)    Decayed(MeV/cm^3*s)");
        double e = 0;
        for (int k = 1; k <= 6; k++) e += k / 21.0 * (0.4 * k - 0.2);
        for (int g = 0; g < 6; g++)
        {
            Line(sb, (g < 5 ? GroupLabels[g] : "Sum") + "    " + F(groups[g, 0] * e) + "    " + F(groups[g, 1] * e) + "    " + F(groups[g, 2] * e));
        }
        Line(sb, "");
    }

    static string F2(double v)
    {
        return v.ToString("0.0", Inv);
    }
}
