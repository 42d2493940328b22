// STAND-IN for the GALE calculation programs (not the real code; no physics is claimed).
// Built twice: GALEGAS.exe (gaseous effluents) and GALELIQ.exe (liquid effluents). The unit is
// taken from the exe's own name U; it reads U.GAL from its working folder and writes U.OUT (the
// report, CRLF, in the layout OutPanel_GALE, ChartPanel_GALE and PicturePanel_GALE parse) and
// U.STA (the status file, text "OK").
// Plain rule: P = card 2 (thermal power), M = card 3 (primary coolant mass), read at column 73.
// For the nuclide in row i (1-based) of a table:
//   gas:    primary coolant = M*i*1E-6, secondary = primary/100,
//           release column j (1-based) = P*i*j*1E-5, TOTAL = sum of the release columns;
//           TOTAL H-3 = P*0.1, C-14 = P*0.0025, TOTAL NOBLE GASES = sum of the noble-gas totals.
//   liquid: half-life = i, primary coolant = M*i*1E-6, secondary = primary/100,
//           system column j (1..4) = P*i*j*1E-7, TOTAL LWS = sum of the four, ADJUSTED = TOTAL LWS,
//           DETERGENT = P*i*1E-8, TOTAL = ADJUSTED + DETERGENT; ALL OTHERS is row n+1 of the
//           last table; (EXCEPT TRITIUM) is the column sums of all rows and ALL OTHERS;
//           TRITIUM RELEASE = P*0.1.
// Liquid layout: the page break ("1" after a blank line) comes before the table, where the
// continuation reader looks for it; the fission rows run up to the last "(CONTINUED)" line, as
// the output table takes every line in between as a row.
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

public static class GaleStandin
{
    static readonly string Dashes = new string('-', 130);
    static double P, M;

    public static int Main()
    {
        string unit = Assembly.GetEntryAssembly().GetName().Name;
        if (!File.Exists(unit + ".GAL"))
        {
            Console.WriteLine(unit + ": input file " + unit + ".GAL not found");
            return 1;
        }
        string[] cards = File.ReadAllLines(unit + ".GAL");
        string name = "";
        foreach (string card in cards)
        {
            if (card.StartsWith("CARD  1")) name = card.Length > 32 ? card.Substring(32, Math.Min(28, card.Length - 32)).Trim() : "";
            if (card.StartsWith("CARD  2")) P = Field(card);
            if (card.StartsWith("CARD  3")) M = Field(card);
        }
        StringBuilder r = new StringBuilder();
        string head = "0 REACTOR NAME: " + name + "   THERMAL POWER (MWT) = " + F(P) + "   PRIMARY COOLANT MASS (THOUSAND LBS) = " + F(M);
        if (unit == "GALEGAS") Gas(r, head); else Liquid(r, head);
        File.WriteAllText(unit + ".OUT", r.ToString());
        File.WriteAllText(unit + ".STA", "OK");
        Console.WriteLine(unit + " (stand-in): P = " + F(P) + ", M = " + F(M) + ", report written to " + unit + ".OUT");
        return 0;
    }

    static double Field(string card)
    {
        return double.Parse(card.Substring(72).Trim(), CultureInfo.InvariantCulture);
    }

    static string F(double v)
    {
        return v.ToString("0.00E+00", CultureInfo.InvariantCulture);
    }

    static void Line(StringBuilder r, string s)
    {
        r.Append(s).Append("\r\n");
    }

    // One gas row: index, nuclide, the two coolant figures, the release columns and their total.
    static double GasRow(StringBuilder r, int i, string nuclide, int releases, bool coolant)
    {
        StringBuilder s = new StringBuilder(string.Format("{0,5}  {1,-8}", i, nuclide));
        if (coolant)
        {
            double primary = M * i * 1E-6;
            s.Append(string.Format("{0,11}{1,11}", F(primary), F(primary / 100)));
        }
        double total = 0;
        for (int j = 1; j <= releases; j++)
        {
            double v = P * i * j * 1E-5;
            total += v;
            s.Append(string.Format("{0,11}", F(v)));
        }
        s.Append(string.Format("{0,11}", F(total)));
        Line(r, s.ToString());
        return total;
    }

    static void Gas(StringBuilder r, string head)
    {
        Line(r, "1");
        Line(r, "                    GASEOUS EFFLUENTS, STAND IN REPORT");
        Line(r, head);
        Line(r, "");
        Line(r, "                          AIRBORNE IODINE RELEASE RATES (CURIES PER YEAR)");
        Line(r, "                 PRIMARY    SECONDARY    BUILDING VENTILATION");
        Line(r, "  NO  NUCLIDE    COOLANT    COOLANT      FUEL HANDLG   REACTOR    AUXILIARY   TURBINE   VENT OFFGAS   EXHAUST     TOTAL");
        Line(r, Dashes);
        string[] iodine = { "I-131", "I-132", "I-133", "I-134", "I-135" };
        for (int i = 0; i < iodine.Length; i++) GasRow(r, i + 1, iodine[i], 6, true);
        Line(r, "0" + Dashes);
        Line(r, "0                              TOTAL H-3 RELEASED VIA GASEOUS PATHWAY = " + F(P * 0.1) + " CI/YR");
        Line(r, "                               C-14 RELEASED VIA GASEOUS PATHWAY = " + F(P * 0.0025) + " CI/YR");
        Line(r, "");
        Line(r, "1");
        Line(r, "                          NOBLE GAS RELEASE RATES (CURIES PER YEAR)");
        Line(r, "                 PRIMARY    SECONDARY    GAS STRIPPING    BUILDING VENTILATION");
        Line(r, "  NO  NUCLIDE    COOLANT    COOLANT      SHUTDOWN   CONTINUOUS    REACTOR    AUXILIARY   TURBINE   VENT OFFGAS   EXHAUST     TOTAL");
        Line(r, Dashes);
        string[] noble = { "KR-83M", "KR-85M", "KR-85", "KR-87", "KR-88", "XE-131M", "XE-133M", "XE-133", "XE-135", "XE-138" };
        double nobleTotal = 0;
        for (int i = 0; i < noble.Length; i++) nobleTotal += GasRow(r, i + 1, noble[i], 7, true);
        Line(r, "0    TOTAL NOBLE GASES  " + F(nobleTotal));
        Line(r, "0" + Dashes);
        Line(r, "1");
        Line(r, "                          AIRBORNE PARTICULATE RELEASE RATES (CURIES PER YEAR)");
        Line(r, "                 WASTE GAS   BUILDING VENTILATION");
        Line(r, "  NO  NUCLIDE    SYSTEM              REACTOR     AUXILIARY  FUEL HANDLG       TOTAL");
        Line(r, Dashes);
        string[] particles = { "CR-51", "MN-54", "CO-58", "CO-60", "SR-89", "CS-134", "CS-137" };
        for (int i = 0; i < particles.Length; i++) GasRow(r, i + 1, particles[i], 4, false);
        Line(r, "0" + Dashes);
    }

    // One liquid row: label, then primary and secondary coolant, the four systems, TOTAL LWS,
    // ADJUSTED, DETERGENT and TOTAL; the figures are added into sums.
    static void LiquidRow(StringBuilder r, string label, int i, bool halfLife, double[] sums)
    {
        double[] v = new double[10];
        v[0] = M * i * 1E-6;
        v[1] = v[0] / 100;
        for (int j = 1; j <= 4; j++) { v[1 + j] = P * i * j * 1E-7; v[6] += v[1 + j]; }
        v[7] = v[6];
        v[8] = P * i * 1E-8;
        v[9] = v[7] + v[8];
        StringBuilder s = new StringBuilder(label);
        if (halfLife) s.Append(string.Format("{0,10}", F(i)));
        for (int k = 0; k < v.Length; k++)
        {
            s.Append(string.Format("{0,11}", F(v[k])));
            if (sums != null) sums[k] += v[k];
        }
        Line(r, s.ToString());
    }

    static void Liquid(StringBuilder r, string head)
    {
        double[] sums = new double[10];
        Line(r, "1");
        Line(r, "                    LIQUID EFFLUENTS, STAND IN REPORT");
        Line(r, head);
        Line(r, "                                         LIQUID EFFLUENTS");
        Line(r, "");
        Line(r, "1");
        Line(r, "   LIQUID EFFLUENTS (CONTINUED)");
        Line(r, " NUCLIDE  HALF LIFE   PRIMARY  SECONDARY   BORON RS  MISC WASTES  SECONDARY  TURBINE BLDG  TOTAL LWS   ADJUSTED  DETERGENT      TOTAL");
        Line(r, "            (DAYS)   (MICROCI/ML)          (CURIES)   (CURIES)   (CURIES)   (CURIES)    (CURIES)    (CI/YR)    (CI/YR)    (CI/YR)");
        Line(r, " CORROSION AND ACTIVATION PRODUCTS");
        string[] corrosion = { "CR-51", "MN-54", "FE-55", "CO-58", "CO-60" };
        int row = 0;
        for (int i = 0; i < corrosion.Length; i++) LiquidRow(r, string.Format(" {0,-8}", corrosion[i]), ++row, true, sums);
        Line(r, "0FISSION PRODUCTS");
        string[] fission = { "SR-89", "I-131", "CS-134", "CS-137", "BA-140" };
        for (int i = 0; i < fission.Length; i++) LiquidRow(r, string.Format(" {0,-8}", fission[i]), ++row, true, sums);
        Line(r, "   LIQUID EFFLUENTS (CONTINUED)");
        LiquidRow(r, "ALL OTHERS", ++row, false, sums);
        Line(r, "");
        Line(r, " TOTAL");
        StringBuilder s = new StringBuilder("(EXCEPT TRITIUM)");
        foreach (double v in sums) s.Append(string.Format("{0,11}", F(v)));
        Line(r, s.ToString());
        Line(r, "");
        Line(r, " TRITIUM RELEASE  (CI/YR)  " + F(P * 0.1));
    }
}
