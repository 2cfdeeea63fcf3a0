using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using BRITEZA.XTrend.Common;
using BRITEZA.XTrend.FS.Core;

namespace BRITEZA.XTrend.FS.ClientData
{
    public class ScriptFunctionFactory
    {
        /// <summary>Daily bars of one stock from the CSV that CustomConfig.MarketDataFile names.</summary>
        public static IFinanceScript CreateFinanceInterface()
        {
            return new CsvFinanceScript(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, CustomConfig.MarketDataFile));
        }
    }

    /// <summary>
    /// Reads a CSV of daily bars (date,open,high,low,close,volume,amount, oldest first, one header
    /// line) and gives each column as a series by its data field.
    /// </summary>
    class CsvFinanceScript : IFinanceScript
    {
        static readonly string[] fields = { "OPEN", "HIGH", "LOW", "CLOSE", "VOL", "AMOUNT" };
        Dictionary<string, double[]> series = new Dictionary<string, double[]>();

        public CsvFinanceScript(string path)
        {
            string[] lines = File.ReadAllLines(path);
            List<string> rows = new List<string>();
            for (int i = 1; i < lines.Length; i++)
            {
                if (lines[i].Trim() != "") rows.Add(lines[i]);
            }
            for (int f = 0; f < fields.Length; f++)
            {
                series[fields[f]] = new double[rows.Count];
            }
            for (int r = 0; r < rows.Count; r++)
            {
                string[] cells = rows[r].Split(',');
                for (int f = 0; f < fields.Length; f++)
                {
                    series[fields[f]][r] = double.Parse(cells[f + 1], CultureInfo.InvariantCulture);
                }
            }
        }

        public double[] GetSeries(string field)
        {
            return series[field.ToUpper()];
        }
    }
}
