// Stand-in for SQL Server: rewrites the T-SQL that LINQ to SQL emits (and the module's raw SQL) into PostgreSQL.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace BD
{
    static class TSql
    {
        static readonly Regex token = new Regex(@"\s+|--[^\n]*|/\*.*?\*/|N?'(?:[^']|'')*'|\[[^\]]*\]|""[^""]*""|@@?\w+|\d+(?:\.\d+)?|\w+|<>|<=|>=|!=|.",
            RegexOptions.Singleline | RegexOptions.Compiled);

        public static string APostgres(string sql)
        {
            // Tree of tokens: a parenthesised group is a nested list (without its parentheses).
            var pila = new Stack<List<object>>(); var raiz = new List<object>(); var actual = raiz;
            foreach (Match m in token.Matches(sql))
            {
                if (m.Value == "(") { var g = new List<object>(); actual.Add(g); pila.Push(actual); actual = g; }
                else if (m.Value == ")" && pila.Count > 0) actual = pila.Pop();
                else actual.Add(m.Value);
            }
            return Nivel(raiz, true);
        }

        static bool Blanco(object o) => o is string s && (s.Trim().Length == 0 || s.StartsWith("--") || s.StartsWith("/*"));
        static int Sig(List<object> l, int i) { i++; while (i < l.Count && Blanco(l[i])) i++; return i; }
        static string Pal(List<object> l, int i) => i < l.Count && l[i] is string s ? s.ToUpperInvariant() : null;

        // Splits a group's items at its top-level commas.
        static List<List<object>> Args(List<object> g)
        {
            var r = new List<List<object>> { new List<object>() };
            foreach (var o in g) if (o as string == ",") r.Add(new List<object>()); else r.Last().Add(o);
            return r;
        }

        static string Nivel(List<object> l, bool raiz = false)
        {
            var sb = new StringBuilder(); string limite = null, sentencia = null; bool pendienteOn = false;
            for (int i = 0; i < l.Count; i++)
            {
                if (l[i] is List<object> grupo) { sb.Append('(').Append(Nivel(grupo)).Append(')'); continue; }
                string t = (string)l[i], u = t.ToUpperInvariant();
                int j = Sig(l, i);
                var sigGrupo = j < l.Count ? l[j] as List<object> : null;
                if (Blanco(t)) { sb.Append(t); continue; }
                if (pendienteOn && (u == "WHERE" || u == "CROSS" || u == "OUTER" || u == "LEFT" || u == "INNER" || u == "JOIN" || u == "ORDER" || u == "GROUP"))
                { sb.Append("ON true "); pendienteOn = false; }
                if (raiz && (u == "INSERT" || u == "UPDATE" || u == "DELETE") && sentencia == null) sentencia = u;
                else if (raiz && u == "SELECT" && sentencia != null) { sb.Append(";\n"); sentencia = null; }

                if (u == "TOP" && j < l.Count) { limite = sigGrupo != null ? Nivel(sigGrupo) : (string)l[j]; i = j; continue; }
                if ((u == "[DBO]" || u == "DBO") && j < l.Count && l[j] as string == ".") { i = j; continue; }
                if (t.StartsWith("[")) { sb.Append('"').Append(t.Substring(1, t.Length - 2).ToLowerInvariant()).Append('"'); continue; }
                if (t.StartsWith("N'")) { sb.Append(t.Substring(1)); continue; }
                // ILIKE makes the match ignore case, as SQL Server does under its usual
                // case-insensitive collations, whereas PostgreSQL's LIKE is case-sensitive.
                if (u == "LIKE") { sb.Append("ILIKE"); continue; }
                if (u == "COUNT_BIG") { sb.Append("COUNT"); continue; }
                // This is fixed at 7 (Sunday first), whereas SQL Server returns the session's SET
                // DATEFIRST value, which also varies with the login language.
                if (u == "@@DATEFIRST") { sb.Append('7'); continue; }
                // lastval() returns the last value any sequence produced in the session, not only
                // an identity inserted in the current scope as SCOPE_IDENTITY does.
                if (u == "SCOPE_IDENTITY" && sigGrupo != null) { sb.Append("lastval()"); i = j; continue; }
                if ((u == "CROSS" || u == "OUTER") && Pal(l, j) == "APPLY")
                {
                    sb.Append(u == "CROSS" ? "CROSS JOIN LATERAL" : "LEFT JOIN LATERAL"); pendienteOn = u == "OUTER"; i = j; continue;
                }
                if (sigGrupo != null && Funcion(u, Args(sigGrupo)) is string f) { sb.Append(f); i = j; continue; }
                sb.Append(t);
            }
            if (pendienteOn) sb.Append(" ON true");
            if (limite != null) sb.Append(" LIMIT ").Append(limite);
            return sb.ToString();
        }

        static string Funcion(string nombre, List<List<object>> a)
        {
            string A(int k) => Nivel(a[k]).Trim();
            string Parte() => A(0).Trim('"').ToLowerInvariant();
            switch (nombre)
            {
                case "CONVERT": return "CAST(" + A(1) + " AS " + Tipo(A(0)) + ")";
                case "DATALENGTH": return "octet_length(" + A(0) + ")";
                case "DATEPART":
                    switch (Parte())
                    {
                        case "weekday": case "dw": return "(CAST(EXTRACT(DOW FROM " + A(1) + ") AS int) + 1)";
                        case "millisecond": case "ms": return "(CAST(EXTRACT(MILLISECONDS FROM " + A(1) + ") AS int) % 1000)";
                        default: return "CAST(FLOOR(EXTRACT(" + Campo(Parte()) + " FROM " + A(1) + ")) AS int)";
                    }
                case "DATEADD":
                    return "(" + A(2) + " + (" + A(1) + ") * INTERVAL '1 " + Campo(Parte()) + "')";
                case "DATEDIFF":
                    string p = Campo(Parte()), d = A(1), h = A(2);
                    if (p == "day") return "(CAST(" + h + " AS date) - CAST(" + d + " AS date))";
                    if (p == "year" || p == "month")
                        return "CAST((EXTRACT(YEAR FROM " + h + ") - EXTRACT(YEAR FROM " + d + "))" + (p == "month" ? " * 12 + EXTRACT(MONTH FROM " + h + ") - EXTRACT(MONTH FROM " + d + ")" : "") + " AS int)";
                    // Hours, minutes and seconds are counted here as whole elapsed units, while
                    // SQL Server counts the boundaries crossed: from 10:59 to 11:01 gives 0 hours
                    // here but 1 in SQL Server.
                    double k = p == "hour" ? 3600 : p == "minute" ? 60 : p == "second" ? 1 : 0.001;
                    return "CAST(FLOOR(EXTRACT(EPOCH FROM (" + h + ") - (" + d + ")) / " + k.ToString(System.Globalization.CultureInfo.InvariantCulture) + ") AS bigint)";
            }
            return null;
        }

        static string Campo(string p)
        {
            switch (p)
            {
                case "yy": case "yyyy": return "year";
                case "qq": case "q": return "quarter";
                case "mm": case "m": return "month";
                case "dy": case "y": case "dayofyear": return "doy";
                case "dd": case "d": return "day";
                case "wk": case "ww": return "week";
                case "hh": return "hour";
                case "mi": case "n": return "minute";
                case "ss": case "s": return "second";
                case "ms": return "millisecond";
                default: return p;
            }
        }

        static string Tipo(string t)
        {
            string b = Regex.Match(t, @"\w+").Value.ToLowerInvariant();
            switch (b)
            {
                case "bit": case "int": return "int";
                case "bigint": return "bigint";
                case "smallint": case "tinyint": return "smallint";
                case "datetime": case "datetime2": case "smalldatetime": return "timestamp";
                case "date": return "date";
                case "time": return "time";
                case "decimal": case "numeric": case "money": case "smallmoney": return "numeric";
                case "float": return "float8";
                case "real": return "float4";
                case "uniqueidentifier": return "uuid";
                case "varbinary": case "binary": case "image": return "bytea";
                default: return "text";
            }
        }
    }
}
