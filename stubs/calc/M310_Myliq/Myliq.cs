// Stand-in for Myliq, the M310 liquid effluent program (not the real calculation; no physics is
// claimed). It reads liqdat (a liquid *.M31 file as the GUI saves it) in its working folder and
// writes LIQOUT there, whole and at once. Plain rules, for each nuclide row of the input's first
// table with PCANO = a, PCAT1 = b1, PCAT2 = b2 (fission products first, then corrosion products,
// numbered from 1 in file order), and the input's named values:
//   TABLE 1: a*QBRS1/DFBRS, b1*QBRS2/DFBRS, b1*QBRS3/DFBRS, b2*QBRS4/DFBRS, total = their sum
//   TABLE 2: a*QCH/DFLWTA, a*QFL/DFLWTA, a*QPR/DFLWTA, total = their sum
//   TABLE 3: a*QFSEC/PCM, a*QBDRSG/PCM, total = their sum
//   TABLE 4: the totals of tables 1-3 per nuclide, each with its percentage of the nuclide's sum,
//            then the sum and its percentage of the sum of all nuclides; the TOTAL RELEASE line
//            sums all nuclides, with percentages of that sum
//   TABLE 5: the sum of all nuclides against TOTAL LIQUID RELEASES EXCEPT TRITIUM, and the H 3
//            value times QBRS/PCM against TRITIUM IN LIQUID RELEASES (the input's last table), with
//            mean/limit*100
// An input it cannot read gives a LIQOUT holding only the error, so the GUI never waits forever.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using M = M310Listing;

static class Myliq
{
    static int Main()
    {
        string text;
        try
        {
            text = Listing(System.IO.File.ReadAllText("liqdat"));
        }
        catch (Exception e)
        {
            text = " Myliq: ERROR " + e.Message + "\r\n";
        }
        M.WriteWhole("LIQOUT", text);
        Console.WriteLine(text.Length > 200 ? "Myliq: LIQOUT written" : text);
        return 0;
    }

    static string Listing(string input)
    {
        var p = M.Cells(input);
        var rows = M.Nuclides(input, 4);
        double dfbrs = M.Get(p, "DFBRS"), dflwta = M.Get(p, "DFLWTA"), pcm = M.Get(p, "PCM");
        double[] qbrs = { M.Get(p, "QBRS1"), M.Get(p, "QBRS2"), M.Get(p, "QBRS3"), M.Get(p, "QBRS4") };
        double qch = M.Get(p, "QCH"), qfl = M.Get(p, "QFL"), qpr = M.Get(p, "QPR");
        double qfsec = M.Get(p, "QFSEC"), qbdrsg = M.Get(p, "QBDRSG");

        var t = new StringBuilder[3];
        for (int k = 0; k < 3; k++) t[k] = new StringBuilder();
        var routes = new List<double[]>();
        for (int i = 0; i < rows.Count; i++)
        {
            double a = rows[i].Value[0], b1 = rows[i].Value[1], b2 = rows[i].Value[2];
            double[] r1 = { a * qbrs[0] / dfbrs, b1 * qbrs[1] / dfbrs, b1 * qbrs[2] / dfbrs, b2 * qbrs[3] / dfbrs };
            double[] r2 = { a * qch / dflwta, a * qfl / dflwta, a * qpr / dflwta };
            double[] r3 = { a * qfsec / pcm, a * qbdrsg / pcm };
            t[0].Append(M.Row(i + 1, rows[i].Key, r1[0], r1[1], r1[2], r1[3], r1.Sum()));
            t[1].Append(M.Row(i + 1, rows[i].Key, r2[0], r2[1], r2[2], r2.Sum()));
            t[2].Append(M.Row(i + 1, rows[i].Key, r3[0], r3[1], r3.Sum()));
            routes.Add(new[] { r1.Sum(), r2.Sum(), r3.Sum() });
        }

        var sb = new StringBuilder(" M310 LIQUID EFFLUENTS (STAND-IN LISTING)\r\n\r\n");
        for (int k = 0; k < 3; k++)
            sb.Append(M.LiqTitles[k]).Append("\r\n").Append(M.Rule('-', 90)).Append(t[k]).Append(M.Rule('=', 90)).Append("\r\n");

        // TABLE 4
        double[] s = new double[4];
        foreach (double[] r in routes)
            for (int k = 0; k < 3; k++) { s[k] += r[k]; s[3] += r[k]; }
        sb.Append(M.LiqTitles[3]).Append("\r\n").Append(M.Rule('-', 97));
        for (int i = 0; i < rows.Count; i++)
        {
            double[] r = routes[i];
            double sum = r.Sum();
            sb.Append(M.Row(i + 1, rows[i].Key, r[0], M.Share(r[0], sum), r[1], M.Share(r[1], sum), r[2], M.Share(r[2], sum), sum, M.Share(sum, s[3])));
        }
        sb.Append(M.Rule('-', 97))
          .Append(M.Line("TOTAL RELEASE", s[0], M.Share(s[0], s[3]), s[1], M.Share(s[1], s[3]), s[2], M.Share(s[2], s[3]), s[3], 100))
          .Append(M.Rule('=', 97)).Append("\r\n");

        // TABLE 5 (fields apart by two or more spaces)
        double limit = M.Get(p, "TOTAL LIQUID RELEASES EXCEPT TRITIUM"), tritiumLimit = M.Get(p, "TRITIUM IN LIQUID RELEASES");
        double tritium = M.Get(p, "H 3") * M.Get(p, "QBRS") / pcm;
        sb.Append(M.LiqTitles[4]).Append("\r\n").Append(M.Rule('-', 90))
          .Append(string.Format("   {0,-34}  {1}  {2}  {3}\r\n", "ALL NUCLIDES EXCEPT TRITIUM", M.Fig(s[3]), M.Fig(limit), M.Fig(M.Share(s[3], limit))))
          .Append(string.Format("   {0,-34}  {1}  {2}  {3}\r\n", "TRITIUM", M.Fig(tritium), M.Fig(tritiumLimit), M.Fig(M.Share(tritium, tritiumLimit))))
          .Append(M.Rule('=', 90));
        return sb.ToString();
    }
}
