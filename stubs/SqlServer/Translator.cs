// Stand-in for Microsoft SQL Server: a small TDS server that hands every statement on to MariaDB.
// Translator: turns the few T-SQL forms the program sends into MariaDB SQL, and knows the procedures' parameters.
using System.Text;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace SqlServerStub;

/// <summary>
/// The quoted value is what host_name() is rewritten to, so every client gets this same fixed host.
/// SQL Server's HOST_NAME() gives the workstation name that each client sends.
/// </summary>
sealed class Translator
{
    public sealed record ProcParam(string Name, string Mode);

    readonly MySqlConnection db;
    readonly string hostLiteral;
    readonly Dictionary<string, List<ProcParam>> procs = new(StringComparer.OrdinalIgnoreCase);

    const string Databases = "(SELECT SCHEMA_NAME AS name FROM information_schema.SCHEMATA WHERE SCHEMA_NAME NOT IN " +
                             "('information_schema', 'mysql', 'performance_schema', 'sys')) AS sysdatabases";
    static readonly Regex NoLock = new(@"(\bwith\s*)?\(\s*nolock\s*\)", RegexOptions.IgnoreCase);
    static readonly Regex Dbo = new(@"(?<![\w.])dbo\s*\.\s*", RegexOptions.IgnoreCase);
    static readonly Regex HostName = new(@"\bhost_name\s*\(\s*\)", RegexOptions.IgnoreCase);
    static readonly Regex SysDatabases = new(@"(?<![\w.])(master\s*\.\s*(dbo\s*)?\.?\s*)?sysdatabases\b", RegexOptions.IgnoreCase);
    static readonly Regex Exec = new(@"^\s*(?:(?:exec|execute)\s+)?(\[[^\]]+\]|[\w$#]+)(?:\s+(.*?))?[\s;]*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
    static readonly Regex TsqlSet = new(@"^\s*set\s+(nocount|fmtonly|ansi_\w+|quoted_identifier|arithabort|numeric_roundabort|concat_null_yields_null|xact_abort|implicit_transactions|cursor_close_on_commit|textsize|dateformat|datefirst|language|deadlock_priority|lock_timeout|statistics\s+\w+)\b[^;]*;?\s*$", RegexOptions.IgnoreCase);
    static readonly HashSet<string> Keywords = new(StringComparer.OrdinalIgnoreCase)
    {
        "select", "insert", "update", "delete", "set", "with", "call", "show", "create", "drop", "alter", "declare", "begin",
        "commit", "rollback", "use", "replace", "truncate", "values", "start", "do", "explain", "describe", "prepare", "grant",
    };

    public Translator(MySqlConnection db, string host)
    {
        this.db = db;
        hostLiteral = "'" + host.Replace("\\", "\\\\").Replace("'", "''") + "'";
    }

    /// <summary>MariaDB SQL for a T-SQL batch; null for a T-SQL session SET that MariaDB has no use for.</summary>
    public string Translate(string tsql)
    {
        // Session SETs such as NOCOUNT or XACT_ABORT are dropped here and have no effect. SQL
        // Server applies them to the session.
        if (TsqlSet.IsMatch(tsql)) return null;
        string text = Rewrite(tsql);
        var m = Exec.Match(text);
        bool isExec = m.Success && Regex.IsMatch(text, @"^\s*exec(ute)?\s", RegexOptions.IgnoreCase);
        if (!m.Success || (!isExec && (Keywords.Contains(m.Groups[1].Value) || Procedure(ProcName(m.Groups[1].Value)) == null)))
            return text;
        string name = ProcName(m.Groups[1].Value);
        var args = SplitArgs(m.Groups[2].Value);
        var info = Procedure(name);
        // Omitted trailing arguments become NULL for IN parameters and throwaway user variables
        // for OUT or INOUT ones. SQL Server would use the parameter's declared default, or report
        // the missing parameter when there is none.
        for (int i = args.Count; info != null && i < info.Count; i++) args.Add(info[i].Mode == "IN" ? "NULL" : "@_unused" + i);
        return $"CALL `{name}`({string.Join(", ", args)})";
    }

    public static string ProcName(string name)
    {
        name = name.Replace("[", "").Replace("]", "").Trim();
        return Regex.Replace(name, @"^(\w+\.)?dbo\.", "", RegexOptions.IgnoreCase);
    }

    /// <summary>Rewrites outside string literals: (nolock), dbo., host_name(), sysdatabases; N'..' → '..'.
    /// Literals keep T-SQL meaning: a backslash is an ordinary character, so it is doubled for MariaDB.</summary>
    string Rewrite(string s)
    {
        var sb = new StringBuilder();
        int i = 0;
        while (i < s.Length)
        {
            int q = s.IndexOf('\'', i);
            string code = s[i..(q < 0 ? s.Length : q)];
            if (q >= 0 && code.Length > 0 && (code[^1] is 'N' or 'n') && (code.Length == 1 || !IsWord(code[^2]))) code = code[..^1];
            code = NoLock.Replace(code, "");
            code = Dbo.Replace(code, "");
            code = HostName.Replace(code, hostLiteral);
            code = SysDatabases.Replace(code, Databases);
            sb.Append(code);
            if (q < 0) break;
            int end = q + 1;
            while (end < s.Length && (s[end] != '\'' || (end + 1 < s.Length && s[end + 1] == '\'' && ++end > 0))) end++;
            sb.Append(s[q..Math.Min(end + 1, s.Length)].Replace("\\", "\\\\"));
            i = end + 1;
        }
        return sb.ToString();
    }

    static bool IsWord(char c) => char.IsLetterOrDigit(c) || c is '_' or '@' or '#' or '$';

    /// <summary>Splits exec arguments at top-level commas (outside literals and parentheses).</summary>
    static List<string> SplitArgs(string s)
    {
        var list = new List<string>();
        if (string.IsNullOrWhiteSpace(s)) return list;
        int depth = 0, start = 0;
        bool quoted = false;
        for (int i = 0; i < s.Length; i++)
        {
            char c = s[i];
            if (c == '\'') quoted = !quoted;
            else if (quoted) continue;
            else if (c == '(') depth++;
            else if (c == ')') depth--;
            else if (c == ',' && depth == 0) { list.Add(s[start..i].Trim()); start = i + 1; }
        }
        list.Add(s[start..].Trim());
        return list;
    }

    /// <summary>The parameters (name without @, mode IN/OUT/INOUT) of a procedure in the current database, or null.</summary>
    public List<ProcParam> Procedure(string name)
    {
        if (procs.TryGetValue(name, out var known)) return known;
        var cmd = new MySqlCommand(
            "SELECT p.PARAMETER_NAME, p.PARAMETER_MODE FROM information_schema.ROUTINES r " +
            "LEFT JOIN information_schema.PARAMETERS p ON p.SPECIFIC_SCHEMA = r.ROUTINE_SCHEMA AND p.SPECIFIC_NAME = r.ROUTINE_NAME " +
            "AND p.ROUTINE_TYPE = 'PROCEDURE' AND p.ORDINAL_POSITION > 0 " +
            "WHERE r.ROUTINE_SCHEMA = DATABASE() AND r.ROUTINE_NAME = @name AND r.ROUTINE_TYPE = 'PROCEDURE' " +
            "ORDER BY p.ORDINAL_POSITION", db);
        cmd.Parameters.AddWithValue("@name", name);
        List<ProcParam> list = null;
        using (var rd = cmd.ExecuteReader())
            while (rd.Read())
            {
                list ??= new List<ProcParam>();
                if (!rd.IsDBNull(0)) list.Add(new ProcParam(rd.GetString(0), rd.GetString(1).ToUpperInvariant()));
            }
        if (list != null) procs[name] = list;   // a missing procedure is asked again next time
        return list;
    }
}
