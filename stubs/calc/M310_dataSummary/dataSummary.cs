// Stand-in for dataSummary, M310's summary program (not the real calculation; no physics is
// claimed). In its working folder it reads gasresult1-3 and liquidresult2-4 (the tables the GUI cut
// out of each case's listing, each table ended by a line "end"; liquidresult1 is case A and is not
// summed) and writes the CASE B listings, whole and at once:
//   GAZOUT = gasresult1-3, LIQOUT = liquidresult2-4, each figure (a number written as x.xxxE+xx)
//   being the mean of the same figure in the cases; other text is taken from the first case.
// Then FINISH2 (gas) and FINISH1 (liquid) with the text OK, for each part it could write.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using M = M310Listing;

static class dataSummary
{
    static int Main()
    {
        int gas = Summarize(new[] { "gasresult1", "gasresult2", "gasresult3" }, "GAZOUT", "FINISH2", " M310 GASEOUS EFFLUENTS, CASE B", M.GasTitles, M.GasRules);
        int liq = Summarize(new[] { "liquidresult2", "liquidresult3", "liquidresult4" }, "LIQOUT", "FINISH1", " M310 LIQUID EFFLUENTS, CASE B", M.LiqTitles, M.LiqRules);
        Console.WriteLine("dataSummary: " + gas + " gaseous case(s), " + liq + " liquid case(s) summed");
        return 0;
    }

    static int Summarize(string[] inputs, string output, string finish, string heading, string[] titles, int[] rules)
    {
        var cases = inputs.Where(File.Exists).Select(f => Blocks(File.ReadAllText(f))).ToList();
        if (cases.Count == 0) return 0;
        var sb = new StringBuilder(heading + "\r\n\r\n");
        for (int k = 0; k < titles.Length && k < cases[0].Count; k++)
        {
            sb.Append(titles[k]).Append("\r\n").Append(M.Rule('-', rules[k]));
            List<string> lines = cases[0][k];
            for (int i = 0; i < lines.Count; i++)
                sb.Append(Mean(cases.Where(c => c.Count > k && c[k].Count > i).Select(c => c[k][i]).ToList())).Append("\r\n");
            if (!lines.Any(l => l.Trim().StartsWith("=")))
                sb.Append(M.Rule('=', rules[k]));
            sb.Append("\r\n");
        }
        M.WriteWhole(output, sb.ToString());
        M.WriteWhole(finish, "OK");
        return cases.Count;
    }

    // the blocks of a result file, split at the lines "end"; blank lines dropped
    static List<List<string>> Blocks(string text)
    {
        var blocks = new List<List<string>> { new List<string>() };
        foreach (string raw in text.Split('\r', '\n'))
        {
            string line = raw.TrimEnd('\r');
            if (line.Trim() == "end") blocks.Add(new List<string>());
            else if (line.Trim() != "") blocks[blocks.Count - 1].Add(line);
        }
        return blocks.Where(b => b.Count > 0).ToList();
    }

    // the first case's line with each figure replaced by the mean of the figures at its place
    static string Mean(List<string> lines)
    {
        var tokens = lines.Select(l => Regex.Matches(l, @"\S+").Cast<Match>().Select(m => m.Value).ToList()).ToList();
        int n = -1;
        return Regex.Replace(lines[0], @"\S+", m =>
        {
            n++;
            if (!Regex.IsMatch(m.Value, @"^[-+]?\d\.\d+E[-+]\d+$")) return m.Value;
            var values = tokens.Where(t => t.Count > n).Select(t => double.Parse(t[n], CultureInfo.InvariantCulture));
            return M.Fig(values.Average());
        });
    }
}
