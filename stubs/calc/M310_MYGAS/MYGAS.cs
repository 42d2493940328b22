// Stand-in for MYGAS, the M310 gaseous effluent program (not the real calculation; no physics is
// claimed). It reads GAZDAT (a gas *.M31 file as the GUI saves it) in its working folder and writes
// GAZOUT there, whole and at once. Plain rules, for each nuclide of the input's first table with
// PCANO = a and PCAT = b (the first eight rows are noble gases, numbered from 6; the rows after them
// are iodine, numbered from 1), and the input's named values:
//   TABLE 1: a*TFC, a*QBRSNO/PCM, b*QBRST/PCM, total = their sum
//   TABLE 2: a*QLRB, b*SFIRB, total = their sum
//   TABLE 3: a*QCLAB, a*QHLAB, total = their sum
//   TABLE 4: a*BB
//   TABLE 5: the totals of tables 1-4 per nuclide, each with its percentage of the nuclide's sum,
//            then the sum and its percentage of the group's sum; the NOBLE GAS and TOTAL IODINE
//            lines sum the group, with percentages of the group's sum
//   TABLE 6: noble gas and iodine sums of table 5, the NOBLE GAS and IODINE values of the input's
//            last table as limits, sum/limit*100
//   TABLE 7: each iodine nuclide's table 5 sum times SFCOND
// An input it cannot read gives a GAZOUT holding only the error, so the GUI never waits forever.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using M = M310Listing;

static class MYGAS
{
    static int Main()
    {
        string text;
        try
        {
            text = Listing(System.IO.File.ReadAllText("GAZDAT"));
        }
        catch (Exception e)
        {
            text = " MYGAS: ERROR " + e.Message + "\r\n";
        }
        M.WriteWhole("GAZOUT", text);
        Console.WriteLine(text.Length > 200 ? "MYGAS: GAZOUT written" : text);
        return 0;
    }

    static string Listing(string input)
    {
        var p = M.Cells(input);
        var rows = M.Nuclides(input, 3);
        var noble = rows.Take(8).ToList();
        var iodine = rows.Skip(8).ToList();
        var all = new List<KeyValuePair<int, KeyValuePair<string, double[]>>>();
        for (int i = 0; i < iodine.Count; i++) all.Add(new KeyValuePair<int, KeyValuePair<string, double[]>>(i + 1, iodine[i]));
        for (int i = 0; i < noble.Count; i++) all.Add(new KeyValuePair<int, KeyValuePair<string, double[]>>(Math.Max(iodine.Count, 5) + 1 + i, noble[i]));

        double tfc = M.Get(p, "TFC"), qbrsno = M.Get(p, "QBRSNO"), qbrst = M.Get(p, "QBRST"), pcm = M.Get(p, "PCM");
        double qlrb = M.Get(p, "QLRB"), sfirb = M.Get(p, "SFIRB"), qclab = M.Get(p, "QCLAB"), qhlab = M.Get(p, "QHLAB");
        double bb = M.Get(p, "BB"), sfcond = M.Get(p, "SFCOND");

        var t = new StringBuilder[4];
        for (int k = 0; k < 4; k++) t[k] = new StringBuilder();
        var routes = new Dictionary<string, double[]>();
        foreach (var n in all)
        {
            double a = n.Value.Value[0], b = n.Value.Value[1];
            double[] r = { a * tfc, a * qbrsno / pcm, b * qbrst / pcm, a * qlrb, b * sfirb, a * qclab, a * qhlab, a * bb };
            t[0].Append(M.Row(n.Key, n.Value.Key, r[0], r[1], r[2], r[0] + r[1] + r[2]));
            t[1].Append(M.Row(n.Key, n.Value.Key, r[3], r[4], r[3] + r[4]));
            t[2].Append(M.Row(n.Key, n.Value.Key, r[5], r[6], r[5] + r[6]));
            t[3].Append(M.Row(n.Key, n.Value.Key, r[7]));
            routes[n.Value.Key] = new[] { r[0] + r[1] + r[2], r[3] + r[4], r[5] + r[6], r[7] };
        }

        var sb = new StringBuilder(" M310 GASEOUS EFFLUENTS (STAND-IN LISTING)\r\n\r\n");
        for (int k = 0; k < 4; k++)
            sb.Append(M.GasTitles[k]).Append("\r\n").Append(M.Rule('-', 110)).Append(t[k]).Append(M.Rule('=', 110)).Append("\r\n");

        // TABLE 5
        double[] nobleSum = Group(noble, routes), iodineSum = Group(iodine, routes);
        sb.Append(M.GasTitles[4]).Append("\r\n").Append(M.Rule('-', 118));
        foreach (var n in all.Where(x => noble.Contains(x.Value))) sb.Append(Route5(n.Key, n.Value.Key, routes[n.Value.Key], nobleSum[4]));
        sb.Append(M.Rule('-', 118)).Append(Route5Line("NOBLE GAS", nobleSum)).Append(M.Rule('-', 118));
        foreach (var n in all.Where(x => iodine.Contains(x.Value))) sb.Append(Route5(n.Key, n.Value.Key, routes[n.Value.Key], iodineSum[4]));
        sb.Append(M.Rule('-', 118)).Append(Route5Line("TOTAL IODINE", iodineSum)).Append(M.Rule('=', 118));
        sb.Append("1 ---- END OF TABLE 5 ----\r\n\r\n");

        // TABLE 6
        double nobleLimit = M.Get(p, "NOBLE GAS"), iodineLimit = M.Get(p, "IODINE");
        sb.Append(M.GasTitles[5]).Append("\r\n").Append(M.Rule('-', 110))
          .Append(M.Line("NOBLE GAS", nobleSum[4], nobleLimit, M.Share(nobleSum[4], nobleLimit)))
          .Append(M.Line("IODINE", iodineSum[4], iodineLimit, M.Share(iodineSum[4], iodineLimit)))
          .Append(M.Rule('=', 110)).Append("\r\n");

        // TABLE 7
        sb.Append(M.GasTitles[6]).Append("\r\n").Append(M.Rule('-', 110));
        foreach (var n in iodine) sb.Append(M.Line(n.Key, routes[n.Key].Sum() * sfcond));
        sb.Append(M.Rule('=', 110));
        return sb.ToString();
    }

    // the four route sums of a group and their total
    static double[] Group(List<KeyValuePair<string, double[]>> group, Dictionary<string, double[]> routes)
    {
        var s = new double[5];
        foreach (var n in group)
            for (int k = 0; k < 4; k++) { s[k] += routes[n.Key][k]; s[4] += routes[n.Key][k]; }
        return s;
    }

    static string Route5(int index, string name, double[] r, double groupSum)
    {
        double sum = r.Sum();
        return M.Row(index, name, r[0], M.Share(r[0], sum), r[1], M.Share(r[1], sum), r[2], M.Share(r[2], sum), r[3], M.Share(r[3], sum), sum, M.Share(sum, groupSum));
    }

    static string Route5Line(string label, double[] s)
    {
        return M.Line(label, s[0], M.Share(s[0], s[4]), s[1], M.Share(s[1], s[4]), s[2], M.Share(s[2], s[4]), s[3], M.Share(s[3], s[4]), s[4], 100);
    }
}
