/*
 * Evaluates the built-in formula functions over daily series of equal length. Call takes a
 * function name and its evaluated arguments. It dispatches to a day-by-day map, a rolling window
 * over a period, or a recurrence that carries the previous day's result forward. The result has
 * the first argument's length. A period is read from the last element of its argument's series, so
 * a per-day series collapses to one number. ArgCounts lists each name's argument count, while Call
 * indexes the arguments by position.
 */
using System;
using System.Collections.Generic;

namespace BRITEZA.XTrend.FS.Core
{
    /// <summary>
    /// The built-in functions: series in, series out, a value a day, NaN before enough days. A
    /// period argument is taken as a whole number from its last day; a period of 0 means all days.
    /// </summary>
    static class Functions
    {
        /// <summary>Each function and its number of arguments.</summary>
        internal static readonly Dictionary<string, int> ArgCounts = new Dictionary<string, int>
        {
            { "ABS", 1 }, { "MAX", 2 }, { "MIN", 2 }, { "MOD", 2 }, { "POWER", 2 }, { "SQRT", 1 },
            { "EXP", 1 }, { "LN", 1 }, { "LOG", 1 }, { "SGN", 1 }, { "INTEGER", 1 }, { "SIN", 1 },
            { "COS", 1 }, { "TAN", 1 }, { "MA", 2 }, { "EMA", 2 }, { "SMA", 3 }, { "WMA", 2 },
            { "DMA", 2 }, { "REF", 2 }, { "HHV", 2 }, { "LLV", 2 }, { "SUM", 2 }, { "COUNT", 2 },
            { "CROSS", 2 }, { "STD", 2 }, { "STDP", 2 }, { "VARP", 2 }, { "AVEDEV", 2 }, { "DEVSQ", 2 },
            { "SLOPE", 2 }, { "CHOOSE", 3 }
        };

        /// <summary>
        /// Names are matched exactly. Any name not listed falls to the same branch as CHOOSE, which
        /// reads a[1] and a[2].
        /// </summary>
        internal static double[] Call(string name, double[][] a)
        {
            double[] x = a[0];
            switch (name)
            {
                case "ABS": return Map(x, Math.Abs);
                case "SQRT": return Map(x, Math.Sqrt);
                case "EXP": return Map(x, Math.Exp);
                case "LN": return Map(x, Math.Log);
                case "LOG": return Map(x, Math.Log10);
                // A NaN input fails every comparison, so it stays NaN instead of becoming 0.
                case "SGN": return Map(x, v => v > 0 ? 1 : v < 0 ? -1 : v == 0 ? 0 : double.NaN);
                case "INTEGER": return Map(x, Math.Truncate);
                case "SIN": return Map(x, Math.Sin);
                case "COS": return Map(x, Math.Cos);
                case "TAN": return Map(x, Math.Tan);
                // Two-argument maps pair the series day by day, so the second series must be at
                // least as long as x.
                case "MAX": return Map(x, a[1], Math.Max);
                case "MIN": return Map(x, a[1], Math.Min);
                case "MOD": return Map(x, a[1], (v, w) => v % w);
                case "POWER": return Map(x, a[1], Math.Pow);
                case "MA": return Rolling(x, Period(a[1]), w => Sum(w) / w.Length);
                case "EMA":
                    {
                        int n = Period(a[1]);
                        // Y = (2X + (n-1)Y')/(n+1). For example, n=3, X=10, Y'=4 gives (20+8)/4 =
                        // 7.
                        return Recur(x, x, (v, y, k) => (2 * v + (n - 1) * y) / (n + 1));
                    }
                case "SMA":
                    {
                        int n = Period(a[1]);
                        // The weight M is the last day's value of the third argument. For N=5,
                        // M=1, X=10, Y'=5, the result is (10+20)/5 = 6.
                        double m = a[2][a[2].Length - 1];
                        return Recur(x, x, (v, y, k) => (m * v + (n - m) * y) / n);
                    }
                // Here the weight K comes day by day from the second argument and is not passed
                // through Period.
                case "DMA": return Recur(x, a[1], (v, y, k) => k * v + (1 - k) * y);
                case "WMA":
                    return Rolling(x, Period(a[1]), w =>
                    {
                        double s = 0;
                        for (int i = 0; i < w.Length; i++)
                            s += (i + 1) * w[i];
                        // Weights run 1..n with the newest day heaviest, divided by 1+2+..+n. For
                        // the window 2,4,6: (2+8+18)/6 ≈ 4.67.
                        return s / (w.Length * (w.Length + 1) / 2.0);
                    });
                case "REF":
                    {
                        int n = Period(a[1]);
                        double[] r = new double[x.Length];
                        for (int i = 0; i < x.Length; i++)
                            r[i] = i >= n && i - n < x.Length ? x[i - n] : double.NaN;
                        return r;
                    }
                case "HHV":
                    return Rolling(x, Period(a[1]), w =>
                    {
                        // Math.Max returns NaN when either value is NaN, so one NaN day makes the
                        // whole window NaN.
                        double m = w[0];
                        foreach (double v in w)
                            m = Math.Max(m, v);
                        return m;
                    });
                case "LLV":
                    return Rolling(x, Period(a[1]), w =>
                    {
                        double m = w[0];
                        foreach (double v in w)
                            m = Math.Min(m, v);
                        return m;
                    });
                case "SUM": return Rolling(x, Period(a[1]), Sum);
                case "COUNT":
                    return Rolling(x, Period(a[1]), w =>
                    {
                        int c = 0;
                        foreach (double v in w)
                            if (v != 0 && !double.IsNaN(v))
                                c++;
                        return c;
                    });
                case "CROSS":
                    {
                        double[] b = a[1];
                        double[] r = new double[x.Length];
                        for (int i = 0; i < x.Length; i++)
                            r[i] = i == 0 ? double.NaN : x[i] > b[i] && x[i - 1] <= b[i - 1] ? 1 : 0;
                        return r;
                    }
                // The sample deviation divides by n-1, so a one-day window gives 0/0, which is
                // NaN.
                case "STD": return Rolling(x, Period(a[1]), w => Math.Sqrt(DevSq(w) / (w.Length - 1)));
                case "STDP": return Rolling(x, Period(a[1]), w => Math.Sqrt(DevSq(w) / w.Length));
                case "VARP": return Rolling(x, Period(a[1]), w => DevSq(w) / w.Length);
                case "DEVSQ": return Rolling(x, Period(a[1]), DevSq);
                case "AVEDEV":
                    return Rolling(x, Period(a[1]), w =>
                    {
                        double mean = Sum(w) / w.Length;
                        double s = 0;
                        foreach (double v in w)
                            s += Math.Abs(v - mean);
                        return s / w.Length;
                    });
                case "SLOPE":
                    // Least-squares slope of the window against its day number 0, 1, 2 ...
                    return Rolling(x, Period(a[1]), w =>
                    {
                        double st = 0, sx = 0, stt = 0, stx = 0;
                        for (int t = 0; t < w.Length; t++)
                        {
                            st += t;
                            sx += w[t];
                            stt += t * t;
                            stx += t * w[t];
                        }
                        // For the window 2,4,6, the sums are t 3, x 12, tt 5, tx 16, giving
                        // (48-36)/(15-9) = 2. A one-day window divides by zero.
                        return (w.Length * stx - st * sx) / (w.Length * stt - st * st);
                    });
                case "CHOOSE":
                default:
                    {
                        // CHOOSE(C, A, B): A where C holds, else B.
                        double[] r = new double[x.Length];
                        for (int i = 0; i < x.Length; i++)
                            r[i] = double.IsNaN(x[i]) ? double.NaN : x[i] != 0 ? a[1][i] : a[2][i];
                        return r;
                    }
            }
        }

        static int Period(double[] n)
        {
            // The last value is truncated toward zero, so 5.9 becomes 5. An empty series gives 0,
            // meaning all days.
            return n.Length == 0 ? 0 : (int)n[n.Length - 1];
        }

        static double[] Map(double[] x, Func<double, double> f)
        {
            double[] r = new double[x.Length];
            for (int i = 0; i < x.Length; i++)
                r[i] = f(x[i]);
            return r;
        }

        static double[] Map(double[] x, double[] y, Func<double, double, double> f)
        {
            double[] r = new double[x.Length];
            for (int i = 0; i < x.Length; i++)
                r[i] = f(x[i], y[i]);
            return r;
        }

        /// <summary>f over the last n days up to each day (when n is 0: all days from the first with a
        /// value); NaN before n days.</summary>
        static double[] Rolling(double[] x, int n, Func<double[], double> f)
        {
            double[] r = new double[x.Length];
            int first = 0;
            // Any n of 0 or below is cumulative. Leading NaN days are skipped so that they stay
            // out of every window.
            while (n <= 0 && first < x.Length && double.IsNaN(x[first]))
                first++;
            for (int i = 0; i < x.Length; i++)
            {
                // For n=3, days 0 and 1 are NaN and day 2 uses days 0..2.
                if ((n > 0 && i < n - 1) || i < first)
                {
                    r[i] = double.NaN;
                    continue;
                }
                int start = n > 0 ? i - n + 1 : first;
                double[] w = new double[i - start + 1];
                Array.Copy(x, start, w, 0, w.Length);
                r[i] = f(w);
            }
            return r;
        }

        /// <summary>Y = f(X, Y', K) with K from k on the same day; Y starts as X on the first day with a value.</summary>
        static double[] Recur(double[] x, double[] k, Func<double, double, double, double> f)
        {
            double[] r = new double[x.Length];
            double y = double.NaN;
            for (int i = 0; i < x.Length; i++)
            {
                // While y is NaN it restarts from X. A NaN input day therefore makes y NaN, and
                // the next day begins again from its own X.
                y = double.IsNaN(y) ? x[i] : f(x[i], y, k[i]);
                r[i] = y;
            }
            return r;
        }

        static double Sum(double[] w)
        {
            double s = 0;
            foreach (double v in w)
                s += v;
            return s;
        }

        static double DevSq(double[] w)
        {
            // Gives the sum of squared distances from the window mean, which STD, STDP and VARP
            // divide by n-1 or n. For 2,4,6: the mean is 4 and the sum is 4+0+4 = 8.
            double mean = Sum(w) / w.Length;
            double s = 0;
            foreach (double v in w)
                s += (v - mean) * (v - mean);
            return s;
        }
    }
}
