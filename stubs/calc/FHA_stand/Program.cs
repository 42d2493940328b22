// STAND-IN for the FHA calculation programs FHA_stand.exe (conservative model) and
// FHA_actuality.exe (realistic model). It is not the real calculation and claims no physics.
// Files, named after the exe's own base name <name>, in the working folder:
//   reads  <name>.fha  line 1 inp1; line 2 t1,t2,t3,t4; line 3 inp3,inp4,inp5; line 4 a header;
//                      then rows "nuclide Ae T1/2 f f1 f2 f3"
//   writes <name>.out  first line "nuclides aaaa-bbbb bbbb-cccc cccc-dddd" (the time points t1..t4
//                      as 4-digit whole numbers), then one row per nuclide row: its name and
//                      three values, and <name>.sta with the text OK.
// Plain rule: the value of a row for the window [ta, tb] is Ae * f * f1 * f2 * f3 * (tb - ta).
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

class Program
{
    static void Main()
    {
        CultureInfo inv = CultureInfo.InvariantCulture;
        string name = Path.GetFileNameWithoutExtension(System.Reflection.Assembly.GetEntryAssembly().Location);
        string[] lines = File.ReadAllLines(name + ".fha");
        string[] ts = lines[1].Split(',');
        double[] t = new double[4];
        for (int i = 0; i < 4; i++)
        {
            t[i] = double.Parse(ts[i].Trim(), inv);
        }

        StringBuilder sb = new StringBuilder("nuclides");
        for (int k = 0; k < 3; k++)
        {
            sb.Append(" ").Append(((int)t[k]).ToString("0000")).Append("-").Append(((int)t[k + 1]).ToString("0000"));
        }
        sb.Append("\r\n");
        for (int i = 4; i < lines.Length; i++)
        {
            string[] f = Regex.Split(lines[i].Trim(), @"\s+");
            if (f.Length < 7)
            {
                continue;
            }
            double product = 1;
            for (int j = 1; j < 7; j++)
            {
                if (j != 2)
                {
                    product *= double.Parse(f[j], inv);
                }
            }
            sb.Append(f[0].PadRight(10));
            for (int k = 0; k < 3; k++)
            {
                sb.Append(" ").Append((product * (t[k + 1] - t[k])).ToString("0.000E+00", inv));
            }
            sb.Append("\r\n");
        }
        File.WriteAllText(name + ".out", sb.ToString());
        File.WriteAllText(name + ".sta", "OK");
        Console.WriteLine(name + ": " + (lines.Length - 4) + " nuclide rows written to " + name + ".out");
    }
}
