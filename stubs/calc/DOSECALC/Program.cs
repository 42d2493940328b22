// STAND-IN for the DOSECALC calculation program. It is not the real calculation and claims no
// physics. In its working folder it reads
//   jlf.dos       2 header lines, then rows "nuclide air ground inhalation thyroid lamta Vg"
//   pavanout.dos  1 header line, then rows "direction X1 X2 X3 X4 X5" (one X per time window)
//   inp.dos       line 1 hours H, line 2 a header, then rows "nuclide Q1 Q2 Q3 Q4 Q5"
// and writes (CRLF line ends)
//   doseres.out   two blocks, effective dose then thyroid dose: a "direction" header line, a row per
//                 direction with its 5 window values, then "Max" with the largest value of each
//                 window;
//   doseres1.out  one block per window: a header line with 核素, a row per source nuclide
//                 "nuclide C C% G G% I I% T T%", then the "Total" row of the sums;
//   DOSECALC.sta  the text OK.
// Plain rule, for nuclide n, direction d and window w (a nuclide missing from jlf.dos counts 0):
//   C = Q[n,w] * X[d,w] * air[n];  G = Q[n,w] * X[d,w] * Vg[n] * ground[n] * H * 3600;
//   I = Q[n,w] * X[d,w] * inhalation[n];  T = C + G + I;  thyroid = Q[n,w] * X[d,w] * thyroid[n].
// A direction's effective dose in window w is the sum of T over the nuclides, its thyroid dose the
// sum of thyroid. The tables of doseres1.out are for the direction whose effective dose in that
// window is largest (the first one on a tie); C% = 100 C / T of the row (likewise G%, I%), T% =
// 100 T / the sum of T; in the Total row C% = 100 sum(C) / sum(T) and T% = 100.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

class Program
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    static List<string[]> Rows(string file, int skip)
    {
        return File.ReadAllLines(file).Skip(skip).Where(l => l.Trim() != "")
            .Select(l => Regex.Split(l.Trim(), @"\s+")).ToList();
    }

    static double D(string s)
    {
        return double.Parse(s, Inv);
    }

    static string E(double v)
    {
        return v.ToString("0.000E+00", Inv);
    }

    static string P(double part, double whole)
    {
        return (whole == 0 ? 0 : 100 * part / whole).ToString("0.00", Inv);
    }

    static void Main()
    {
        Dictionary<string, string[]> jlf = Rows("jlf.dos", 2).ToDictionary(r => r[0], r => r);
        List<string[]> pav = Rows("pavanout.dos", 1);
        string[] inpLines = File.ReadAllLines("inp.dos");
        double hours = D(inpLines[0].Trim());
        List<string[]> src = Rows("inp.dos", 2);
        string[] windows = { "0-2h", "2-8h", "8-24h", "1-4d", "4-30d" };

        // dose[n][d][w] = {C, G, I, thyroid}
        Func<string[], string[], int, double[]> dose = (s, p, w) =>
        {
            string[] f;
            double q = D(s[w + 1]) * D(p[w + 1]);
            if (!jlf.TryGetValue(s[0], out f))
            {
                return new double[4];
            }
            return new[] { q * D(f[1]), q * D(f[6]) * D(f[2]) * hours * 3600, q * D(f[3]), q * D(f[4]) };
        };

        double[,] eff = new double[pav.Count, 5];
        double[,] thy = new double[pav.Count, 5];
        for (int d = 0; d < pav.Count; d++)
        {
            for (int w = 0; w < 5; w++)
            {
                foreach (string[] s in src)
                {
                    double[] v = dose(s, pav[d], w);
                    eff[d, w] += v[0] + v[1] + v[2];
                    thy[d, w] += v[3];
                }
            }
        }

        StringBuilder sb = new StringBuilder();
        string[] titles = { "有效剂量(Sv)", "甲状腺当量剂量(Sv)" };
        for (int b = 0; b < 2; b++)
        {
            double[,] m = b == 0 ? eff : thy;
            sb.Append(titles[b]).Append("\r\n");
            sb.Append("direction ").Append(string.Join(" ", windows)).Append("\r\n");
            for (int d = 0; d < pav.Count; d++)
            {
                sb.Append(pav[d][0].PadRight(10));
                for (int w = 0; w < 5; w++)
                {
                    sb.Append(" ").Append(E(m[d, w]));
                }
                sb.Append("\r\n");
            }
            sb.Append("Max".PadRight(10));
            for (int w = 0; w < 5; w++)
            {
                double max = 0;
                for (int d = 0; d < pav.Count; d++)
                {
                    max = Math.Max(max, m[d, w]);
                }
                sb.Append(" ").Append(E(max));
            }
            sb.Append("\r\n\r\n");
        }
        File.WriteAllText("doseres.out", sb.ToString());

        sb = new StringBuilder();
        for (int w = 0; w < 5; w++)
        {
            int top = 0;
            for (int d = 1; d < pav.Count; d++)
            {
                if (eff[d, w] > eff[top, w])
                {
                    top = d;
                }
            }
            sb.Append(windows[w]).Append(" ").Append(pav[top][0]).Append("\r\n");
            sb.Append("核素 烟云浸没 % 地面沉积 % 空气吸入 % 总剂量 %\r\n");
            double[] sum = new double[3];
            List<double[]> rows = src.Select(s => dose(s, pav[top], w)).ToList();
            foreach (double[] v in rows)
            {
                sum[0] += v[0];
                sum[1] += v[1];
                sum[2] += v[2];
            }
            double all = sum[0] + sum[1] + sum[2];
            for (int i = 0; i < src.Count; i++)
            {
                double[] v = rows[i];
                double t = v[0] + v[1] + v[2];
                sb.Append(src[i][0].PadRight(10)).Append(" ").Append(E(v[0])).Append(" ").Append(P(v[0], t))
                    .Append(" ").Append(E(v[1])).Append(" ").Append(P(v[1], t))
                    .Append(" ").Append(E(v[2])).Append(" ").Append(P(v[2], t))
                    .Append(" ").Append(E(t)).Append(" ").Append(P(t, all)).Append("\r\n");
            }
            sb.Append("Total".PadRight(10)).Append(" ").Append(E(sum[0])).Append(" ").Append(P(sum[0], all))
                .Append(" ").Append(E(sum[1])).Append(" ").Append(P(sum[1], all))
                .Append(" ").Append(E(sum[2])).Append(" ").Append(P(sum[2], all))
                .Append(" ").Append(E(all)).Append(" ").Append(P(all, all)).Append("\r\n\r\n");
        }
        File.WriteAllText("doseres1.out", sb.ToString());
        File.WriteAllText("DOSECALC.sta", "OK");
        Console.WriteLine("DOSECALC: " + src.Count + " nuclides, " + pav.Count + " directions");
    }
}
