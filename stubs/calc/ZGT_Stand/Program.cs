// Stand-in for the ZGT calculation units ZGT_Stand (conservative) and ZGT_Actuality (realistic);
// the real programs are not available here. It computes no physics. Each exe <N> reads <N>.zgt
// in the working folder: line 1: Q1..Q9 (comma-separated), line 2: header, then rows
// "nuclide aw as T1/2 fp1 fp2 fp3 fi" (blank lines skipped). Plain rule, per row:
//   decay tank        = aw * fp1 * Q1
//   RCV gas           = as * fp2 * Q2
//   deaerator         = as * fp3 * Q3
//   intermediate tank = aw * fi * Q4
//   pre-isolation     = (aw + as) * Q5 * Q6
//   total             = sum of the five
// Writes <N>.out (a title line naming the columns, a blank line, then per row the nuclide and
// the six figures) and the status file <N>.sta with the text OK (or the error message).
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

class Program
{
    static int Main()
    {
        CultureInfo inv = CultureInfo.InvariantCulture;
        string name = Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location);
        try
        {
            string[] lines = File.ReadAllLines(name + ".zgt");
            string[] p = lines[0].Split(',');
            double[] q = new double[6];
            for (int k = 0; k < 6; k++) q[k] = double.Parse(p[k], inv);
            StringBuilder sb = new StringBuilder(name + " (GBq): nuclide decay-tank rcv-gas deaerator intermediate-tank pre-isolation total\r\n\r\n");
            int count = 0;
            for (int i = 2; i < lines.Length; i++)
            {
                string[] f = lines[i].Trim().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (f.Length == 0) continue;
                double aw = double.Parse(f[1], inv), a = double.Parse(f[2], inv);
                double fp1 = double.Parse(f[4], inv), fp2 = double.Parse(f[5], inv), fp3 = double.Parse(f[6], inv), fi = double.Parse(f[7], inv);
                double[] r = { aw * fp1 * q[0], a * fp2 * q[1], a * fp3 * q[2], aw * fi * q[3], (aw + a) * q[4] * q[5], 0 };
                r[5] = r[0] + r[1] + r[2] + r[3] + r[4];
                sb.AppendFormat(inv, "{0,-10} {1:0.000E+00} {2:0.000E+00} {3:0.000E+00} {4:0.000E+00} {5:0.000E+00} {6:0.000E+00}\r\n", f[0], r[0], r[1], r[2], r[3], r[4], r[5]);
                count++;
            }
            File.WriteAllText(name + ".out", sb.ToString());
            File.WriteAllText(name + ".sta", "OK");
            Console.WriteLine(name + " stand-in: " + count + " nuclides written to " + name + ".out");
            return 0;
        }
        catch (Exception ex)
        {
            File.WriteAllText(name + ".sta", "ERROR " + ex.Message);
            Console.WriteLine(name + " stand-in: input error: " + ex.Message);
            return 1;
        }
    }
}
