// Stand-in for the RCV calculation program (the real one is not available here).
// It computes no physics. Plain rule, from the input file RCV.rcv in the working folder:
//   line 1: P1..P8 (comma-separated), line 2: header, then rows "nuclide as T1/2 fp1 vf fi";
//   for each row:  gas     = as * fp1 * vf * P2
//                  liquid  = as * fi * P3 * P4
//                  letdown = as * P1 * P8
//                  total   = gas + liquid + letdown
// Writes RCV.out (one header line, then "nuclide gas liquid letdown total" per row) and the
// status file RCV.sta with the text OK (or the error message when the input cannot be read).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

class Program
{
    static int Main()
    {
        CultureInfo inv = CultureInfo.InvariantCulture;
        try
        {
            string[] lines = File.ReadAllLines("RCV.rcv");
            string[] p = lines[0].Split(',');
            double p1 = double.Parse(p[0], inv), p2 = double.Parse(p[1], inv), p3 = double.Parse(p[2], inv);
            double p4 = double.Parse(p[3], inv), p8 = double.Parse(p[7], inv);
            StringBuilder sb = new StringBuilder("nuclide gas(GBq) liquid(GBq) letdown(GBq) total(GBq)\r\n");
            int count = 0;
            for (int i = 2; i < lines.Length; i++)
            {
                string[] f = lines[i].Trim().Split(new[] { ' ', '\t', '|' }, StringSplitOptions.RemoveEmptyEntries);
                if (f.Length == 0) continue;
                double a = double.Parse(f[1], inv), fp1 = double.Parse(f[3], inv), vf = double.Parse(f[4], inv), fi = double.Parse(f[5], inv);
                double gas = a * fp1 * vf * p2, liquid = a * fi * p3 * p4, letdown = a * p1 * p8;
                sb.AppendFormat(inv, "{0,-10} {1:0.000E+00} {2:0.000E+00} {3:0.000E+00} {4:0.000E+00}\r\n", f[0], gas, liquid, letdown, gas + liquid + letdown);
                count++;
            }
            File.WriteAllText("RCV.out", sb.ToString());
            File.WriteAllText("RCV.sta", "OK");
            Console.WriteLine("RCV stand-in: " + count + " nuclides written to RCV.out");
            return 0;
        }
        catch (Exception ex)
        {
            File.WriteAllText("RCV.sta", "ERROR " + ex.Message);
            Console.WriteLine("RCV stand-in: input error: " + ex.Message);
            return 1;
        }
    }
}
