// STAND-IN for SQL Server (part of stubs/SqlServer): rewrites only the T-SQL forms that the project's SQL uses
// into PostgreSQL's. String +, LEN and REPLICATE are not rewritten: Program.cs creates them in PostgreSQL.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

static class TSql
{
    const RegexOptions Op = RegexOptions.IgnoreCase | RegexOptions.Singleline;

    // columnas: the column names of a table or view, asked of PostgreSQL (for PIVOT)
    public static string Reescribe(string sql, Func<string, List<string>> columnas)
    {
        sql = Corchetes(sql);
        sql = Regex.Replace(sql, @"\bTOP\s*\(\s*\d+\s*\)\s*PERCENT\b", "", Op);
        sql = Convert(sql);
        sql = Regex.Replace(sql, @"\bdatetime\b", "timestamp", Op);
        sql = Regex.Replace(sql, @"\bvarbinary\s*\(\s*max\s*\)", "bytea", Op);
        sql = Regex.Replace(sql, @"\bn?varchar\s*\(\s*max\s*\)", "text", Op);
        sql = Regex.Replace(sql, @"\bnvarchar\b", "varchar", Op);
        return Regex.Replace(sql, @"\bFROM\s+([\w.""]+)\s+PIVOT\s*\(\s*(\w+)\s*\(\s*([\w""]+)\s*\)\s*FOR\s+([\w""]+)\s+IN\s*\(\s*((?:""(?:[^""]|"""")*""\s*,?\s*)+)\)\s*\)\s*AS\s+(\w+)",
                             m => Pivot(m, columnas), Op);
    }

    // [name] -> "name", outside string literals
    static string Corchetes(string sql)
    {
        StringBuilder res = new StringBuilder();
        for (int i = 0; i < sql.Length; i++)
        {
            char c = sql[i];
            if (c == '\'')
            {
                int fin = sql.IndexOf('\'', i + 1);
                while (fin >= 0 && fin + 1 < sql.Length && sql[fin + 1] == '\'') fin = sql.IndexOf('\'', fin + 2);
                if (fin < 0) fin = sql.Length - 1;
                res.Append(sql, i, fin - i + 1);
                i = fin;
            }
            else if (c == '[')
            {
                StringBuilder nombre = new StringBuilder();
                for (i++; i < sql.Length; i++)
                {
                    if (sql[i] == ']' && i + 1 < sql.Length && sql[i + 1] == ']') { nombre.Append(']'); i++; }
                    else if (sql[i] == ']') break;
                    else nombre.Append(sql[i]);
                }
                res.Append('"').Append(nombre.Replace("\"", "\"\"")).Append('"');
            }
            else res.Append(c);
        }
        return res.ToString();
    }

    // CONVERT(type, x, 103) -> dd/mm/yyyy text; CONVERT(type, x) -> CAST(x AS type)
    static string Convert(string sql)
    {
        Match m;
        while ((m = Regex.Match(sql, @"\bCONVERT\s*\(", Op)).Success)
        {
            List<string> args = new List<string>();
            int nivel = 0, inicio = m.Index + m.Length, i = inicio;
            for (; i < sql.Length; i++)
            {
                if (sql[i] == '(') nivel++;
                else if (sql[i] == ')' && nivel-- == 0) break;
                else if (sql[i] == ',' && nivel == 0) { args.Add(sql.Substring(inicio, i - inicio).Trim()); inicio = i + 1; }
            }
            args.Add(sql.Substring(inicio, i - inicio).Trim());
            string nuevo = (args.Count > 2 && args[2] == "103") ? "to_char(" + args[1] + ", 'DD/MM/YYYY')" : "CAST(" + args[1] + " AS " + args[0] + ")";
            sql = sql.Substring(0, m.Index) + nuevo + sql.Substring(i + 1);
        }
        return sql;
    }

    // FROM src PIVOT (AGG(v) FOR c IN ("a", ...)) AS t -> the same by a conditional aggregate grouped by src's other columns
    static string Pivot(Match m, Func<string, List<string>> columnas)
    {
        string valor = m.Groups[3].Value, columna = m.Groups[4].Value;
        List<string> etiquetas = Regex.Matches(m.Groups[5].Value, @"""((?:[^""]|"""")*)""").Select(e => e.Groups[1].Value.Replace("\"\"", "\"")).ToList();
        List<string> otras = columnas(m.Groups[1].Value).Where(c => c != Nombre(valor) && c != Nombre(columna))
                                                        .Select(c => "\"" + c.Replace("\"", "\"\"") + "\"").ToList();
        IEnumerable<string> pivotes = etiquetas.Select(e => m.Groups[2].Value + "(CASE WHEN " + columna + " = '" + e.Replace("'", "''") + "' THEN " + valor
                                                          + " END) AS \"" + e.Replace("\"", "\"\"") + "\"");
        return "FROM (SELECT " + string.Join(", ", otras.Concat(pivotes)) + " FROM " + m.Groups[1].Value
             + " GROUP BY " + string.Join(", ", otras) + ") AS " + m.Groups[6].Value;
    }

    // the name as PostgreSQL stores it: quoted as written, unquoted in lower case
    static string Nombre(string id)
    {
        return id.StartsWith("\"") ? id.Trim('"').Replace("\"\"", "\"") : id.ToLowerInvariant();
    }
}
