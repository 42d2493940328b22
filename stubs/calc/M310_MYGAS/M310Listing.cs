// Stand-in code shared by the three M310 stand-in programs (MYGAS, Myliq, dataSummary): reading the
// input tables, and the table titles and rules of the listings that the GUI parses. Not the real code.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

static class M310Listing
{
    public static readonly string[] GasTitles =
    {
        " TABLE 1  RELEASES OF THE WASTE GAS TREATMENT SYSTEM (GBQ/T)\r\n   NO. NUCLIDE       COMP-LEAK    TANK-VENT    TANK-LEAK        TOTAL",
        " TABLE 2  RELEASES OF THE REACTOR BUILDING VENTILATION (GBQ/T)\r\n   NO. NUCLIDE      SHUTDOWN-PURGE  RUN-PURGE        TOTAL",
        " TABLE 3  RELEASES OF THE AUXILIARY BUILDING VENTILATION (GBQ/T)\r\n   NO. NUCLIDE       COLD-LEAK     HOT-LEAK        TOTAL",
        " TABLE 4  RELEASES OF THE SECONDARY CIRCUIT (GBQ/T)\r\n   NO. NUCLIDE      EJECTOR-LEAK",
        " TABLE 5  RELEASES BY ROUTE AND NUCLIDE (GBQ/T, PERCENT)\r\n   NO. NUCLIDE      WASTE-GAS    %        REACTOR-BLD  %        AUX-BLD      %        SECONDARY    %        TOTAL        %",
        " TABLE 6  MEAN RELEASES AGAINST THE LIMITS (GBQ)\r\n   GROUP              MEAN        LIMIT      PERCENT",
        " TABLE 7  AEROSOL RELEASES (GBQ)\r\n   NUCLIDE            MEAN",
    };
    public static readonly int[] GasRules = { 110, 110, 110, 110, 118, 110, 110 };

    public static readonly string[] LiqTitles =
    {
        " TABLE 1  RELEASES OF THE BORON RECOVERY SYSTEM (GBQ/T)\r\n   NO. NUCLIDE         STEADY      HOT-8H      HOT-90H      COLD        TOTAL",
        " TABLE 2  RELEASES OF THE WASTE LIQUID TREATMENT SYSTEM (GBQ/T)\r\n   NO. NUCLIDE       CHEMICAL       FLOOR      PROCESS        TOTAL",
        " TABLE 3  RELEASES OF THE SECONDARY CIRCUIT (GBQ/T)\r\n   NO. NUCLIDE       SEC-LEAK     BLOWDOWN        TOTAL",
        " TABLE 4  RELEASES BY ROUTE AND NUCLIDE (GBQ/T, PERCENT)\r\n   NO. NUCLIDE      BORON-REC    %        WASTE-LIQ    %        SECONDARY    %        TOTAL        %",
        " TABLE 5  MEAN RELEASES AGAINST THE LIMITS (GBQ)\r\n   GROUP                                  MEAN        LIMIT      PERCENT",
    };
    public static readonly int[] LiqRules = { 90, 90, 90, 97, 90 };

    public static string Fig(double value)
    {
        return value.ToString("0.000E+00", CultureInfo.InvariantCulture);
    }

    public static string Rule(char c, int width)
    {
        return " " + new string(c, width) + "\r\n";
    }

    /// <summary>One listing row: index, nuclide name (inner spaces made single), figures.</summary>
    public static string Row(int index, string name, params double[] values)
    {
        var sb = new StringBuilder(string.Format("{0,6}  {1,-10}", index, Regex.Replace(name.Trim(), @"\s+", " ")));
        foreach (double v in values) sb.Append("  ").Append(Fig(v));
        return sb.Append("\r\n").ToString();
    }

    /// <summary>A labelled line (no index): label, figures.</summary>
    public static string Line(string label, params double[] values)
    {
        var sb = new StringBuilder(string.Format("   {0,-12}", label));
        foreach (double v in values) sb.Append("  ").Append(Fig(v));
        return sb.Append("\r\n").ToString();
    }

    public static double Share(double part, double whole)
    {
        return whole == 0 ? 0 : part / whole * 100;
    }

    /// <summary>Every "| KEY | value |" cell pair of the input; the first one of a key is kept.</summary>
    public static Dictionary<string, double> Cells(string text)
    {
        var cells = new Dictionary<string, double>();
        foreach (Match m in Regex.Matches(text, @"\|\s*([A-Za-z][\w() ]*?)\s*\|\s*([-+]?\d[\d.]*E[-+]\d+)\s*(?=\|)"))
        {
            string key = Regex.Replace(m.Groups[1].Value, @"\s+", " ");
            if (!cells.ContainsKey(key)) cells[key] = double.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture);
        }
        return cells;
    }

    /// <summary>Rows of the input's nuclide table: name and the numeric cells, in file order.</summary>
    public static List<KeyValuePair<string, double[]>> Nuclides(string text, int cellCount)
    {
        var rows = new List<KeyValuePair<string, double[]>>();
        foreach (string line in text.Split('\n'))
        {
            string[] cells = line.Split('|');
            if (cells.Length != cellCount + 3) continue;
            var values = new double[cellCount];
            bool ok = true;
            for (int i = 0; i < cellCount && ok; i++)
                ok = double.TryParse(cells[i + 2].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out values[i]);
            if (ok) rows.Add(new KeyValuePair<string, double[]>(cells[1].Trim(), values));
        }
        return rows;
    }

    /// <summary>Writes the file whole: to a temporary name first, then renamed.</summary>
    public static void WriteWhole(string path, string text)
    {
        File.WriteAllText(path + ".tmp", text, Encoding.ASCII);
        if (File.Exists(path)) File.Delete(path);
        File.Move(path + ".tmp", path);
    }

    public static double Get(Dictionary<string, double> cells, string key)
    {
        double v;
        if (!cells.TryGetValue(key, out v)) throw new InvalidDataException("input value " + key + " is missing");
        return v;
    }
}
