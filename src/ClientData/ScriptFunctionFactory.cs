using System;
using BRITEZA.XTrend.FS.Core;

namespace BRITEZA.XTrend.FS.ClientData
{
    public class ScriptFunctionFactory
    {
        /// <summary>Daily bars of one stock from the CSV that CustomConfig.MarketDataFile names.</summary>
        public static IFinanceScript CreateFinanceInterface() { throw new NotImplementedException(); }
    }
}
