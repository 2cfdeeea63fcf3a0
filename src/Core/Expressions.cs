using System;
using System.Collections.Generic;

namespace BRITEZA.XTrend.FS.Core
{
    /// <summary>What an expression is evaluated over: the data, the parameter values and the
    /// namespace an unqualified NAME(args) is looked up in.</summary>
    public class EvalContext
    {
        public IFinanceScript Data;
        public int Length;
        public Dictionary<string, double> Params = new Dictionary<string, double>();
        public string Ns;

        internal double[] Fill(double value)
        {
            double[] r = new double[Length];
            for (int i = 0; i < Length; i++)
                r[i] = value;
            return r;
        }
    }

    /// <summary>
    /// A node of a formula. Evaluate gives one value a day, oldest first. ToString gives source
    /// text that parses back to the same tree.
    /// </summary>
    public abstract class Expression
    {
        /// <summary>Binding strength: 1 OR, 2 AND, 3 comparison, 4 + -, 5 * /, 6 unary -, 7 operand.</summary>
        internal virtual int Level
        {
            get { return 7; }
        }

        public abstract double[] Evaluate(EvalContext context);

        /// <summary>The text of e, in brackets when it binds weaker than the place it stands in.</summary>
        internal static string Wrap(Expression e, int level, bool right)
        {
            if (e.Level < level || (right && e.Level == level))
                return "(" + e + ")";
            return e.ToString();
        }

        internal static string Join(List<Expression> args)
        {
            List<string> texts = new List<string>();
            foreach (Expression a in args)
                texts.Add(a.ToString());
            return "(" + string.Join(",", texts) + ")";
        }
    }

    public class NumberExpression : Expression
    {
        public double Value;
        public string Text;

        public override double[] Evaluate(EvalContext context)
        {
            return context.Fill(Value);
        }

        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>A quoted text; it has no value as a series.</summary>
    public class StringExpression : Expression
    {
        public string Value;

        public override double[] Evaluate(EvalContext context)
        {
            return context.Fill(double.NaN);
        }

        public override string ToString()
        {
            return "'" + Value + "'";
        }
    }

    /// <summary>A data field: OPEN HIGH LOW CLOSE VOL AMOUNT.</summary>
    public class FieldExpression : Expression
    {
        public string Name;

        public override double[] Evaluate(EvalContext context)
        {
            return context.Data.GetSeries(Name);
        }

        public override string ToString()
        {
            return Name;
        }
    }

    public class ParamExpression : Expression
    {
        public string Name;

        public override double[] Evaluate(EvalContext context)
        {
            return context.Fill(context.Params[Name]);
        }

        public override string ToString()
        {
            return Name;
        }
    }

    public class NegExpression : Expression
    {
        public Expression Operand;

        internal override int Level
        {
            get { return 6; }
        }

        public override double[] Evaluate(EvalContext context)
        {
            double[] a = Operand.Evaluate(context);
            double[] r = new double[a.Length];
            for (int i = 0; i < a.Length; i++)
                r[i] = -a[i];
            return r;
        }

        public override string ToString()
        {
            return "-" + Wrap(Operand, 6, false);
        }
    }

    public class OpExpression : Expression
    {
        public Token Op;
        public Expression Left;
        public Expression Right;

        internal override int Level
        {
            get
            {
                switch (Op.kind)
                {
                    case TokenType.BoolOr: return 1;
                    case TokenType.BoolAnd: return 2;
                    case TokenType.Plus:
                    case TokenType.Minus: return 4;
                    case TokenType.Times:
                    case TokenType.Div: return 5;
                    default: return 3;
                }
            }
        }

        public override double[] Evaluate(EvalContext context)
        {
            double[] a = Left.Evaluate(context);
            double[] b = Right.Evaluate(context);
            double[] r = new double[a.Length];
            for (int i = 0; i < a.Length; i++)
                r[i] = Apply(a[i], b[i]);
            return r;
        }

        double Apply(double a, double b)
        {
            switch (Op.kind)
            {
                case TokenType.BoolOr: return a != 0 || b != 0 ? 1 : 0;
                case TokenType.BoolAnd: return a != 0 && b != 0 ? 1 : 0;
                case TokenType.Plus: return a + b;
                case TokenType.Minus: return a - b;
                case TokenType.Times: return a * b;
                case TokenType.Div: return a / b;
                case TokenType.Greater: return a > b ? 1 : 0;
                case TokenType.Less: return a < b ? 1 : 0;
                case TokenType.GreaterEqual: return a >= b ? 1 : 0;
                case TokenType.LessEqual: return a <= b ? 1 : 0;
                case TokenType.Equal: return a == b ? 1 : 0;
                default: return a != b ? 1 : 0;
            }
        }

        public override string ToString()
        {
            string op = Op.val;
            if (Op.kind == TokenType.BoolAnd)
                op = " AND ";
            else if (Op.kind == TokenType.BoolOr)
                op = " OR ";
            return Wrap(Left, Level, false) + op + Wrap(Right, Level, true);
        }
    }

    /// <summary>A call of a built-in function.</summary>
    public class FunctionExpression : Expression
    {
        public string Name;
        public List<Expression> Args = new List<Expression>();

        public override double[] Evaluate(EvalContext context)
        {
            double[][] values = new double[Args.Count][];
            for (int i = 0; i < Args.Count; i++)
                values[i] = Args[i].Evaluate(context);
            return Functions.Call(Name, values);
        }

        public override string ToString()
        {
            return Name + Join(Args);
        }
    }

    /// <summary>
    /// An indicator of Globals.NsToIDXTable, found when evaluated: NS.NAME, NS.NAME(args), or
    /// NAME(args) (Ns null: the namespace being evaluated). Args null: no brackets, the defaults.
    /// </summary>
    public class ReferenceExpression : Expression
    {
        public string Ns;
        public string Name;
        public List<Expression> Args;
        /// <summary>The indicators (NS.NAME) being evaluated: one met again loops back and is NaN.</summary>
        static HashSet<string> evaluating = new HashSet<string>();

        public override double[] Evaluate(EvalContext context)
        {
            string ns = Ns ?? context.Ns;
            SortedDictionary<string, FileContent> table;
            FileContent fc;
            if (ns == null || !Globals.NsToIDXTable.TryGetValue(ns, out table) || !table.TryGetValue(Name, out fc))
                return context.Fill(double.NaN);
            List<double> paras = null;
            if (Args != null)
            {
                // A parameter is one number: the argument's value on the last day.
                paras = new List<double>();
                foreach (Expression a in Args)
                {
                    double[] v = a.Evaluate(context);
                    paras.Add(v.Length == 0 ? double.NaN : v[v.Length - 1]);
                }
            }
            if (!evaluating.Add(ns + "." + Name))
                return context.Fill(double.NaN);
            try
            {
                return fc.Evaluate(context.Data, ns, paras);
            }
            finally
            {
                evaluating.Remove(ns + "." + Name);
            }
        }

        public override string ToString()
        {
            string s = Ns == null ? Name : Ns + "." + Name;
            return Args == null ? s : s + Join(Args);
        }
    }

    /// <summary>One indicator: the file's parameters, their defaults and its expression.</summary>
    public class FileContent
    {
        public List<string> ParaList = new List<string>();
        public List<double> ParaDefaults = new List<double>();
        public Expression Node;

        /// <summary>The indicator over data, a value a day; paras null or short: defaults for the rest.</summary>
        public double[] Evaluate(IFinanceScript data, string ns, List<double> paras)
        {
            EvalContext context = new EvalContext();
            context.Data = data;
            context.Length = data.GetSeries("CLOSE").Length;
            context.Ns = ns;
            for (int i = 0; i < ParaList.Count; i++)
                context.Params[ParaList[i]] = paras != null && i < paras.Count ? paras[i] : ParaDefaults[i];
            return Node.Evaluate(context);
        }
    }
}
