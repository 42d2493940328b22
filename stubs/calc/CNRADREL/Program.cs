// STAND-IN for the CNRADREL calculation program (the real one is not available here).
// It computes no physics. It reads INPUT.TXT (GB2312) from its working folder and writes
// OUTPUT.TXT (the report, CRLF, in the layout CalcViewHandle_CNRADREL, ChartPanel_CNRADREL and
// PicturePanel_CNRADREL parse) and MESSAGE.TXT ("OK"). Plain rule for every figure:
//   base(n)      = STEADY concentration of nuclide n x WP / 1000, using the 0.55 GBq/t column for the
//                  realistic condition and the 4.44 GBq/t column for the conservative one;
//   value        = base(n) x s x j, where s is the section number (liquid 1-3, gas 1-5) and j the
//                  column number inside the section (1 for single-column sections);
//   总和 / 合计   = the sum of the columns before it on the same row;
//   every "%"    = the value beside it / the sum of its column over the block's rows x 100
//                  (blocks: the nuclides of one category in a gas section, all nuclides elsewhere);
//   TOTAL, 总惰, 总碘, 总粒子 = column sums over all nuclides / over nuclides of type 1 / 2 / others;
//   totals A/B  = per nuclide, each section's row sum (gas particle rows show the realistic value;
//                 B uses the conservative base); C = A + B.
// Gas sections carry these categories: 1-3 noble, iodine, particles; 4 iodine, particles;
// 5 noble, iodine.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

class Nuclide
{
    public string Name;
    public int Type;
    public double Real, Cons;
}

static class Program
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static StringBuilder sb = new StringBuilder();

    static void Line(string s) { sb.Append(s).Append("\r\n"); }
    static string E(double v) { return v.ToString("0.00E+00", Inv); }
    static string P(double v, double sum) { return (sum == 0 ? 0 : v / sum * 100).ToString("0.00", Inv); }
    static string Dashes(int n) { return new string('-', n); }
    static string Rule(int pipes) { return Dashes(12) + string.Concat(Enumerable.Repeat("|" + Dashes(36), pipes - 1)) + "|"; }

    static int Main()
    {
        Encoding gb = Encoding.GetEncoding("GB2312");
        string[] lines = File.ReadAllText("INPUT.TXT", gb).Split('\n').Select(l => l.TrimEnd('\r')).ToArray();
        int end = Array.FindIndex(lines, l => l.StartsWith("------------总体参数"));
        int start = Array.FindLastIndex(lines, end, l => l.StartsWith("----------------------|")) + 1;
        double wp = double.Parse(lines.First(l => l.Trim().StartsWith("WP")).Substring(6, 8).Trim(), Inv);
        List<Nuclide> nucs = new List<Nuclide>();
        for (int i = start; i < end; i++)
        {
            string[] t = Regex.Split(lines[i].Replace("|", " ").Trim(), @"\s+");
            if (t.Length < 9) continue;
            int o = t.Length == 10 ? 1 : 0;
            nucs.Add(new Nuclide
            {
                Name = o == 1 ? t[0] + t[1] : t[0],
                Type = int.Parse(t[1 + o], Inv),
                Real = double.Parse(t[3 + o], Inv) * wp / 1000,
                Cons = double.Parse(t[6 + o], Inv) * wp / 1000
            });
        }

        string[] liqTitles = { "1、硼回收系统结果", "2、废液处理系统结果", "3、二回路相关系统结果" };
        string[] liqCols = { "不经化容稳态 % 经化容稳态 % 不经化容瞬态 %", "工艺疏水 % 化学疏水 % 地面疏水 %", "蒸汽发生器排空 % 汽轮机厂房疏水 % 凝结水树脂再生废水 %" };
        Line("  CNRADREL 计算结果（替身程序）");
        Line("  液态排放源项结果");
        // liqSum[s][c][n]: row sum of nuclide n in liquid section s, condition c
        double[][][] liqSum = new double[3][][];
        for (int s = 0; s < 3; s++)
        {
            Line(Dashes(99));
            Line("   " + liqTitles[s]);
            Line(" 工况       | 现实工况 | 保守工况 |");
            Line(" 核素       | " + liqCols[s] + " 总和 % | " + liqCols[s] + " 总和   |");
            Line(Rule(3));
            liqSum[s] = new double[2][];
            double[][] cols = new double[2][];
            for (int c = 0; c < 2; c++)
            {
                cols[c] = new double[4];
                liqSum[s][c] = new double[nucs.Count];
                for (int n = 0; n < nucs.Count; n++)
                {
                    double b = c == 0 ? nucs[n].Real : nucs[n].Cons;
                    for (int j = 1; j <= 3; j++) { cols[c][j - 1] += b * (s + 1) * j; liqSum[s][c][n] += b * (s + 1) * j; }
                    cols[c][3] += liqSum[s][c][n];
                }
            }
            for (int n = 0; n < nucs.Count; n++)
            {
                string row = " " + nucs[n].Name.PadRight(10);
                for (int c = 0; c < 2; c++)
                {
                    double b = c == 0 ? nucs[n].Real : nucs[n].Cons;
                    row += " |";
                    for (int j = 1; j <= 3; j++) row += " " + E(b * (s + 1) * j) + " " + P(b * (s + 1) * j, cols[c][j - 1]);
                    row += " " + E(liqSum[s][c][n]) + " " + P(liqSum[s][c][n], cols[c][3]);
                }
                Line(row + " |");
            }
            Line(Rule(3));
            string total = "  TOTAL    ";
            for (int c = 0; c < 2; c++)
            {
                total += " |";
                for (int j = 0; j < 4; j++) total += " " + E(cols[c][j]) + " " + P(cols[c][j], cols[c][j]);
            }
            Line(total + " |");
        }
        string[] liqTotTitles = { "A、单台机组处于现实工况下液态放射性流出物的年排放量", "B、单台机组处于保守工况下液态放射性流出物的年排放量", "C、两台机组的液态放射性流出物的年排放量 (现实+保守)" };
        Line(Dashes(99));
        for (int k = 0; k < 3; k++)
        {
            Line("   " + liqTotTitles[k]);
            Line(" 核素       | 硼回收系统 % 废液处理系统 % 二回路相关系统 % 合计     |");
            Line(Rule(2));
            double[,] v = new double[nucs.Count, 4];
            double[] cols = new double[4];
            for (int n = 0; n < nucs.Count; n++)
                for (int s = 0; s < 3; s++)
                {
                    double x = k == 2 ? liqSum[s][0][n] + liqSum[s][1][n] : liqSum[s][k][n];
                    v[n, s] += x; v[n, 3] += x; cols[s] += x; cols[3] += x;
                }
            for (int n = 0; n < nucs.Count; n++)
            {
                string row = " " + nucs[n].Name.PadRight(10) + " |";
                for (int j = 0; j < 4; j++) row += " " + E(v[n, j]) + " " + P(v[n, j], cols[j]);
                Line(row + " |");
            }
            Line(Rule(2));
            string total = "  TOTAL     |";
            for (int j = 0; j < 4; j++) total += " " + E(cols[j]) + " " + P(cols[j], cols[j]);
            Line(total + " |");
            Line(Dashes(99) + "|");
        }

        // Gas sections: columns per condition, categories carried, last column header.
        string[] gasTitles = { "1、废气处理系统", "2、安全壳厂房相关通风系统", "3、辅助厂房通风系统", "4、燃料厂房通风系统", "5、二回路相关系统气态排放" };
        string[] gasCols = { "衰变箱排放", "运行小扫气 % 环形空间排放 % 停堆大扫气 % 总和", "热泄漏 % 冷泄漏 % 总和", "衰变箱排放", "蒸汽泄漏 % 凝汽器抽气 % 总和" };
        int[] colCount = { 1, 3, 2, 1, 2 };
        int[][] cats = { new[] { 1, 2, 3 }, new[] { 1, 2, 3 }, new[] { 1, 2, 3 }, new[] { 2, 3 }, new[] { 1, 2 } };
        string[] catTotals = { "", "总惰", "总碘", "总粒子" };
        // gasSys[s][c][n]: the nuclide's figure for gas section s, condition c (0 where not carried)
        double[][][] gasSys = new double[5][][];
        Line("  气态排放源项结果");
        for (int s = 0; s < 5; s++)
        {
            int m = colCount[s];
            if (s != 3) Line(Dashes(99));
            Line("   " + gasTitles[s]);
            Line(" 工况       | 现实工况 | 保守工况 |");
            Line(" 核素       | " + gasCols[s] + " | " + gasCols[s] + " |");
            Line(Rule(3));
            gasSys[s] = new double[][] { new double[nucs.Count], new double[nucs.Count] };
            foreach (int cat in cats[s])
            {
                List<int> members = Enumerable.Range(0, nucs.Count).Where(n => Math.Min(nucs[n].Type, 3) == cat).ToList();
                int groups = cat == 3 ? 1 : 2;              // particle rows carry the realistic pair only
                int width = cat == 3 ? 1 : (m == 1 ? 1 : m + 1);
                if (cat == 2) Line(" 核素       | " + (m == 1 ? "衰变箱排放" : "总和") + " |");
                if (cat == 3) Line(" 核素       | 系统排放 |");
                double[,] colSum = new double[2, width];
                double[, ,] val = new double[nucs.Count, 2, width];
                foreach (int n in members)
                    for (int c = 0; c < 2; c++)
                    {
                        double b = c == 0 ? nucs[n].Real : nucs[n].Cons;
                        double rowSum = 0;
                        for (int j = 1; j <= (cat == 3 ? 1 : m); j++)
                        {
                            double x = b * (s + 1) * j;
                            rowSum += x;
                            if (j - 1 < width) val[n, c, j - 1] = x;
                        }
                        if (width > 1) val[n, c, width - 1] = rowSum;
                        gasSys[s][c][n] = rowSum;
                        for (int j = 0; j < width; j++) colSum[c, j] += val[n, c, j];
                    }
                foreach (int n in members)
                {
                    string row = " " + nucs[n].Name.PadRight(10);
                    for (int c = 0; c < groups; c++)
                    {
                        row += " |";
                        for (int j = 0; j < width; j++) row += " " + E(val[n, c, j]) + " " + P(val[n, c, j], colSum[c, j]);
                    }
                    Line(row + " |");
                }
                string total = "  " + catTotals[cat].PadRight(9);
                for (int c = 0; c < groups; c++)
                {
                    total += " |";
                    for (int j = 0; j < width; j++) total += " " + E(colSum[c, j]) + " " + P(colSum[c, j], colSum[c, j]);
                }
                Line(total + " |");
            }
            if (s == 2 || s == 4) Line(Dashes(99) + "|");
        }
        string[] gasTotTitles = { "A、单台机组处于现实工况下气载放射性流出物的年排放量", "B、单台机组处于保守工况下气载放射性流出物的年排放量", "C、两台机组的气载放射性流出物的年排放量 (现实+保守)" };
        for (int k = 0; k < 3; k++)
        {
            if (k > 0) Line(Dashes(99));
            Line("   " + gasTotTitles[k]);
            Line(" 核素       | 废气处理系统 % 安全壳通风系统 % 辅助厂房通风系统 % 燃料厂房通风系统 % 二回路废气相关系统 % 合计     |");
            Line(Rule(2));
            double[,] v = new double[nucs.Count, 6];
            double[] cols = new double[6];
            for (int n = 0; n < nucs.Count; n++)
                for (int s = 0; s < 5; s++)
                {
                    double x = k == 2 ? gasSys[s][0][n] + gasSys[s][1][n] : gasSys[s][k][n];
                    v[n, s] += x; v[n, 5] += x; cols[s] += x; cols[5] += x;
                }
            for (int n = 0; n < nucs.Count; n++)
            {
                string row = " " + nucs[n].Name.PadRight(10) + " |";
                for (int j = 0; j < 6; j++) row += " " + E(v[n, j]) + " " + P(v[n, j], cols[j]);
                Line(row + " |");
            }
            for (int cat = 1; cat <= 3; cat++)
            {
                string row = "  " + catTotals[cat].PadRight(9) + " |";
                for (int j = 0; j < 6; j++)
                {
                    double x = 0;
                    for (int n = 0; n < nucs.Count; n++) if (Math.Min(nucs[n].Type, 3) == cat) x += v[n, j];
                    row += " " + E(x) + " " + P(x, cols[j]);
                }
                Line(row + " |");
            }
        }
        Line(Dashes(105));

        File.WriteAllText("OUTPUT.TXT", sb.ToString(), ReportEncoding);
        File.WriteAllText("MESSAGE.TXT", "OK");
        Console.WriteLine("CNRADREL stand-in: " + nucs.Count + " nuclides, WP = " + wp.ToString(Inv));
        return 0;
    }

    static readonly Encoding ReportEncoding = new UTF8Encoding(false);
}
