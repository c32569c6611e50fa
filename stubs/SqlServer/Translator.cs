// A stand-in for SQL Server used for running and testing this program here (not part of the product).
// Translator.cs: turns one T-SQL statement (parsed by ScriptDom) into PostgreSQL text. The statement's tokens are
// copied through; fragments that PostgreSQL spells differently are rewritten by handlers (names, TOP, CONVERT, ...).
// Every name is written lower-cased and quoted, so T-SQL's case-insensitive names keep working; result columns get
// their spelling back from the query or from the comments that CREATE TABLE leaves on the PostgreSQL columns.
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

/// <summary>An error that is reported to the client as a SQL Server error.</summary>
public sealed class TsqlException(int number, string message, byte cls = 16) : Exception(message)
{
    public int Number = number;
    public byte Class = cls;
}

public sealed class Translation
{
    public List<string> Sql = new();     // PostgreSQL statements; the first one gives the result or the row count
    public List<string> Vars = new();    // T-SQL variables (lower case, with '@') in the order of $1, $2, ...
    public List<string> Names;           // output column names by position (null entry: a '*'), null: not a query
    public ushort Cmd;                   // DONE CurCmd: select, insert, update, delete or 0
}

public sealed class Translator
{
    readonly IList<TSqlParserToken> toks;
    readonly Dictionary<int, List<TSqlFragment>> handled = new();
    readonly HashSet<TSqlFragment> functionNames = new(), busy = new(), limits = new();
    List<string> vars;

    public Translator(IList<TSqlParserToken> tokens) { toks = tokens; }

    public static string Q(string name) => "\"" + name.ToLowerInvariant().Replace("\"", "\"\"") + "\"";
    static string Lit(string s) => "'" + s.Replace("'", "''") + "'";
    static bool Is(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);

    public static TsqlException Unsupported(string what) => new(50000, "The SQL Server stand-in does not support " + what + ".");

    // ---- collecting the fragments that need a handler -------------------------------------------------------

    sealed class Collector(Translator t) : TSqlFragmentVisitor
    {
        public override void Visit(TSqlFragment node)
        {
            bool take = node switch
            {
                Identifier or VariableReference or SchemaObjectName or TopRowFilter or ConvertCall or CastCall
                    or SelectScalarExpression or DataTypeReference or BinaryLiteral => true,
                GlobalVariableExpression => true,
                StringLiteral s => s.IsNational,
                ColumnReferenceExpression c => c.MultiPartIdentifier != null && c.MultiPartIdentifier.Count >= 3,
                FunctionCall f => Is(f.FunctionName.Value, "COUNT"),
                QuerySpecification q => q.TopRowFilter != null,
                DeleteSpecification or InsertSpecification => t.MissingKeyword(node),
                _ => false,
            };
            if (node is FunctionCall fc) t.functionNames.Add(fc.FunctionName);
            if (node is QuerySpecification { TopRowFilter: not null } qs) t.limits.Add(qs.TopRowFilter);
            if (take && node.FirstTokenIndex >= 0)
            {
                if (!t.handled.TryGetValue(node.FirstTokenIndex, out var list)) t.handled[node.FirstTokenIndex] = list = new();
                list.Add(node);
            }
        }
    }

    /// <summary>DELETE without FROM and INSERT without INTO are T-SQL only.</summary>
    bool MissingKeyword(TSqlFragment f)
    {
        int i = f.FirstTokenIndex + 1;
        while (i <= f.LastTokenIndex && IsSpace(toks[i])) i++;
        return i <= f.LastTokenIndex && toks[i].TokenType != (f is DeleteSpecification ? TSqlTokenType.From : TSqlTokenType.Into);
    }

    static bool IsSpace(TSqlParserToken t) => t.TokenType is TSqlTokenType.WhiteSpace or TSqlTokenType.SingleLineComment or TSqlTokenType.MultilineComment;

    void Prepare(TSqlFragment root)
    {
        handled.Clear(); functionNames.Clear(); busy.Clear(); limits.Clear();
        root.Accept(new Collector(this));
    }

    // ---- rendering ------------------------------------------------------------------------------------------

    string Render(TSqlFragment f) => f == null ? "" : Render(f.FirstTokenIndex, f.LastTokenIndex);

    /// <summary>Renders the tokens of a fragment that is being handled (so its own handler is not applied again).</summary>
    string RenderSelf(TSqlFragment f, int from = -1) => Render(from < 0 ? f.FirstTokenIndex : from, f.LastTokenIndex);

    string Render(int first, int last)
    {
        var sb = new StringBuilder();
        for (int i = first; i <= last; i++)
        {
            TSqlFragment best = null;
            if (handled.TryGetValue(i, out var list))
                foreach (var f in list)
                    if (!busy.Contains(f) && f.LastTokenIndex <= last && (best == null || f.LastTokenIndex > best.LastTokenIndex)) best = f;
            if (best != null) { sb.Append(Handle(best)); i = best.LastTokenIndex; continue; }
            sb.Append(toks[i].Text);
        }
        return sb.ToString();
    }

    string Handle(TSqlFragment f)
    {
        busy.Add(f);
        try { return HandleFragment(f); }
        finally { busy.Remove(f); }
    }

    string HandleFragment(TSqlFragment f)
    {
        switch (f)
        {
            case Identifier id:
                return functionNames.Contains(id) ? FunctionName(id.Value) : Q(id.Value);
            case VariableReference v:
                {
                    string name = v.Name.ToLowerInvariant();
                    int k = vars.IndexOf(name);
                    if (k < 0) { vars.Add(name); k = vars.Count - 1; }
                    return "$" + (k + 1);
                }
            case GlobalVariableExpression g:
                if (Is(g.Name, "@@IDENTITY")) return "scope_identity()";
                // Any other global variable that reaches this translation, such as @@ROWCOUNT or
                // @@ERROR, ends in error 50000, though SQL Server supplies them.
                throw Unsupported(g.Name);
            case StringLiteral:
                return toks[f.FirstTokenIndex].Text.Substring(1);        // N'...' -> '...'
            case BinaryLiteral b:
                return "'\\x" + b.Value.Substring(2) + "'::bytea";
            case SchemaObjectName so:
                return ObjectName(so);
            case ColumnReferenceExpression c:
                {
                    var ids = c.MultiPartIdentifier.Identifiers.Select(x => x.Value).ToList();
                    var parts = ids.Count >= 4 ? new[] { ids[^4], ids[^2], ids[^1] }
                              : string.IsNullOrEmpty(ids[0]) || Is(ids[0], "dbo") ? new[] { ids[1], ids[2] } : ids.ToArray();
                    return string.Join(".", parts.Select(Q));
                }
            case FunctionCall fc:
                return "CAST(" + RenderSelf(fc) + " AS integer)";
            case TopRowFilter t:
                if (t.Percent || !limits.Contains(t)) throw Unsupported("TOP ... PERCENT, or TOP in INSERT, UPDATE and DELETE");
                return " ";                                            // the query gets LIMIT instead
            case QuerySpecification q:
                return RenderSelf(q) + " LIMIT " + Render(q.TopRowFilter.Expression);
            case ConvertCall cv:
                return Cast(cv.Parameter, cv.DataType, cv.Style);
            case CastCall cc:
                return Cast(cc.Parameter, cc.DataType, null);
            case DataTypeReference dt:
                return PgType(dt, false);
            case SelectScalarExpression s:
                {
                    string expr = Render(s.Expression);
                    return s.ColumnName == null ? expr : expr + " AS " + Q(s.ColumnName.Value);
                }
            case DeleteSpecification or InsertSpecification:
                return toks[f.FirstTokenIndex].Text + (f is DeleteSpecification ? " FROM" : " INTO") + RenderSelf(f, f.FirstTokenIndex + 1);
        }
        throw new InvalidOperationException(f.GetType().Name);
    }

    static string FunctionName(string name) => name.ToUpperInvariant() switch
    {
        "ISNULL" => "coalesce",
        "SUM" => "tsql_sum",
        "GETDATE" or "SYSDATETIME" => "getdate",
        _ => System.Text.RegularExpressions.Regex.IsMatch(name, "^[A-Za-z_][A-Za-z0-9_]*$") ? name.ToLowerInvariant() : Q(name),
    };

    /// <summary>[db.][schema.]name: a SQL Server database is a PostgreSQL schema; dbo is the default schema.</summary>
    public static string ObjectName(SchemaObjectName so)
    {
        string db = so.DatabaseIdentifier?.Value, schema = so.SchemaIdentifier?.Value, name = so.BaseIdentifier.Value;
        if (!string.IsNullOrEmpty(db)) return Q(db) + "." + Q(name);
        if (Is(schema, "INFORMATION_SCHEMA")) return "tsql_information_schema." + Q(name);
        if (!string.IsNullOrEmpty(schema) && !Is(schema, "dbo")) return Q(schema) + "." + Q(name);
        return Q(name);
    }

    string Cast(ScalarExpression value, DataTypeReference type, ScalarExpression style)
    {
        string pg = PgType(type, false), v = Render(value);
        bool text = pg.StartsWith("varchar") || pg == "text";
        if (style != null && text) v = "tsql_style(" + v + ", " + Render(style) + ")";
        if (pg is "integer" or "bigint" or "smallint" or "tsql_tinyint") v = "tsql_trunc(" + v + ")";  // SQL Server truncates
        return "CAST(" + v + " AS " + pg + ")";
    }

    /// <summary>The PostgreSQL type for a T-SQL type. Strings in tables are citext (case-insensitive, like the
    /// _CI_ collation); in CAST/CONVERT they are varchar(n), which truncates as SQL Server does.</summary>
    public static string PgType(DataTypeReference dt, bool ddl)
    {
        // xml becomes plain text, so values are stored without the well-formedness check SQL
        // Server makes on its xml type.
        if (dt is XmlDataTypeReference) return "text";
        if (dt is SqlDataTypeReference s)
        {
            var ps = s.Parameters.Select(p => p is MaxLiteral ? "max" : p.Value).ToList();
            string p0 = ps.Count > 0 ? ps[0] : null, p1 = ps.Count > 1 ? ps[1] : null;
            switch (s.SqlDataTypeOption)
            {
                case SqlDataTypeOption.Int: return "integer";
                case SqlDataTypeOption.BigInt: return "bigint";
                case SqlDataTypeOption.SmallInt: return "smallint";
                case SqlDataTypeOption.TinyInt: return "tsql_tinyint";
                case SqlDataTypeOption.Bit: return "tsql_bit";
                case SqlDataTypeOption.Decimal: case SqlDataTypeOption.Numeric: return $"numeric({p0 ?? "18"},{p1 ?? "0"})";
                case SqlDataTypeOption.Money: return "numeric(19,4)";
                case SqlDataTypeOption.SmallMoney: return "numeric(10,4)";
                case SqlDataTypeOption.Float: return p0 != null && int.Parse(p0) <= 24 ? "real" : "double precision";
                case SqlDataTypeOption.Real: return "real";
                case SqlDataTypeOption.DateTime: return "timestamp(3)";
                case SqlDataTypeOption.SmallDateTime: return "timestamp(0)";
                // datetime2 keeps at most six fractional digits here, because PostgreSQL
                // timestamps stop at microseconds, so the seventh digit SQL Server stores for
                // datetime2(7) is lost.
                case SqlDataTypeOption.DateTime2: return $"timestamp({Math.Min(int.Parse(p0 ?? "7"), 6)})";
                case SqlDataTypeOption.Date: return "date";
                case SqlDataTypeOption.Time: return "time";
                case SqlDataTypeOption.DateTimeOffset: return "timestamptz";
                case SqlDataTypeOption.Char: case SqlDataTypeOption.VarChar: case SqlDataTypeOption.NChar:
                case SqlDataTypeOption.NVarChar: case SqlDataTypeOption.Text: case SqlDataTypeOption.NText:
                    if (ddl) return "citext";
                    if (s.SqlDataTypeOption is SqlDataTypeOption.Text or SqlDataTypeOption.NText || p0 == "max") return "text";
                    return $"varchar({p0 ?? "30"})";
                case SqlDataTypeOption.Binary: case SqlDataTypeOption.VarBinary: case SqlDataTypeOption.Image:
                case SqlDataTypeOption.Timestamp: case SqlDataTypeOption.Rowversion: return "bytea";
                case SqlDataTypeOption.UniqueIdentifier: return "uuid";
                // sql_variant becomes text, so a stored value keeps only its text form and not the
                // base type SQL Server records with it.
                case SqlDataTypeOption.Sql_Variant: return "text";
            }
            throw Unsupported("the type " + s.SqlDataTypeOption);
        }
        string name = ((UserDataTypeReference)dt).Name.BaseIdentifier.Value;
        if (Is(name, "sysname")) return ddl ? "citext" : "varchar(128)";
        return Q(name);
    }

    // ---- statements -----------------------------------------------------------------------------------------

    /// <summary>Renders a fragment (an IF condition or an EXEC argument); vars receives its variables.</summary>
    public string Expression(TSqlFragment f, List<string> variables)
    {
        Prepare(f);
        vars = variables;
        return Render(f);
    }

    public Translation Translate(TSqlStatement s)
    {
        Prepare(s);
        var t = new Translation();
        vars = t.Vars;
        switch (s)
        {
            case SelectStatement sel:
                if (sel.Into != null) throw Unsupported("SELECT ... INTO");
                t.Cmd = TokenWriter.CmdSelect;
                t.Names = Names(sel.QueryExpression);
                t.Sql.Add(Trim(Render(s)));
                break;
            case InsertStatement or UpdateStatement or DeleteStatement:
                t.Cmd = s is InsertStatement ? TokenWriter.CmdInsert : s is UpdateStatement ? TokenWriter.CmdUpdate : TokenWriter.CmdDelete;
                t.Sql.Add(Trim(Render(s)));
                break;
            case CreateTableStatement ct:
                {
                    string table = ObjectName(ct.SchemaObjectName);
                    var defs = ct.Definition.ColumnDefinitions.Select(c => ColumnDef(c))
                        .Concat(ct.Definition.TableConstraints.Select(TableConstraint));
                    t.Sql.Add("CREATE TABLE " + table + " (\n  " + string.Join(",\n  ", defs) + "\n)");
                    t.Sql.Add("COMMENT ON TABLE " + table + " IS " + Lit(ct.SchemaObjectName.BaseIdentifier.Value));
                    foreach (var c in ct.Definition.ColumnDefinitions) t.Sql.Add(ColumnComment(table, c.ColumnIdentifier.Value));
                    break;
                }
            case AlterTableAddTableElementStatement add:
                {
                    string table = ObjectName(add.SchemaObjectName);
                    var parts = add.Definition.ColumnDefinitions.Select(c => "ADD COLUMN " + ColumnDef(c))
                        .Concat(add.Definition.TableConstraints.Select(c => "ADD " + TableConstraint(c)));
                    t.Sql.Add("ALTER TABLE " + table + " " + string.Join(", ", parts));
                    foreach (var c in add.Definition.ColumnDefinitions) t.Sql.Add(ColumnComment(table, c.ColumnIdentifier.Value));
                    break;
                }
            case AlterTableAlterColumnStatement alt when alt.DataType != null:
                {
                    string col = Q(alt.ColumnIdentifier.Value), type = PgType(alt.DataType, true);
                    t.Sql.Add("ALTER TABLE " + ObjectName(alt.SchemaObjectName) + " ALTER COLUMN " + col + " TYPE " + type
                        + " USING " + col + "::" + type + ", ALTER COLUMN " + col
                        + (alt.AlterTableAlterColumnOption == AlterTableAlterColumnOption.NotNull ? " SET NOT NULL" : " DROP NOT NULL"));
                    break;
                }
            case CreateIndexStatement ix:
                t.Sql.Add("CREATE " + (ix.Unique ? "UNIQUE " : "") + "INDEX " + Q(ix.OnName.BaseIdentifier.Value + "_" + ix.Name.Value)
                    + " ON " + ObjectName(ix.OnName) + " (" + string.Join(", ", ix.Columns.Select(c =>
                        Q(c.Column.MultiPartIdentifier.Identifiers.Last().Value) + (c.SortOrder == SortOrder.Descending ? " DESC" : ""))) + ")"
                    + (ix.IncludeColumns.Count > 0 ? " INCLUDE (" + string.Join(", ", ix.IncludeColumns.Select(c => Q(c.MultiPartIdentifier.Identifiers.Last().Value))) + ")" : ""));
                break;
            case ViewStatementBody v:
                {
                    string view = ObjectName(v.SchemaObjectName);
                    var names = v.Columns.Count > 0 ? v.Columns.Select(c => c.Value).ToList() : Names(v.SelectStatement.QueryExpression);
                    t.Sql.Add("CREATE OR REPLACE VIEW " + view + (v.Columns.Count > 0 ? " (" + string.Join(", ", v.Columns.Select(c => Q(c.Value))) + ")" : "")
                        + " AS " + Trim(Render(v.SelectStatement)));
                    foreach (var n in names) if (!string.IsNullOrEmpty(n)) t.Sql.Add(ColumnComment(view, n));
                    break;
                }
            default:
                t.Sql.Add(Trim(Render(s)));
                break;
        }
        return t;
    }

    static string Trim(string sql) => sql.Trim().TrimEnd(';').Trim();

    static string ColumnComment(string table, string column) => "COMMENT ON COLUMN " + table + "." + Q(column) + " IS " + Lit(column);

    /// <summary>The output column names of a query, as SQL Server names them: the alias, else the column's
    /// name, else "" (an expression); null for '*'.</summary>
    public static List<string> Names(QueryExpression q)
    {
        while (true)
        {
            if (q is BinaryQueryExpression b) q = b.FirstQueryExpression;
            else if (q is QueryParenthesisExpression p) q = p.QueryExpression;
            else break;
        }
        if (q is not QuerySpecification qs) return null;
        return qs.SelectElements.Select(e =>
        {
            if (e is not SelectScalarExpression s) return null;
            if (s.ColumnName != null) return s.ColumnName.Value;
            var x = s.Expression;
            while (x is ParenthesisExpression pe) x = pe.Expression;
            return x is ColumnReferenceExpression c && c.ColumnType == ColumnType.Regular ? c.MultiPartIdentifier.Identifiers.Last().Value : "";
        }).ToList();
    }

    string ColumnDef(ColumnDefinition c)
    {
        if (c.ComputedColumnExpression != null) throw Unsupported("computed columns");
        var sb = new StringBuilder(Q(c.ColumnIdentifier.Value) + " " + PgType(c.DataType, true));
        if (c.IdentityOptions != null)
            sb.Append(" GENERATED BY DEFAULT AS IDENTITY (START WITH " + (c.IdentityOptions.IdentitySeed != null ? Render(c.IdentityOptions.IdentitySeed) : "1")
                + " INCREMENT BY " + (c.IdentityOptions.IdentityIncrement != null ? Render(c.IdentityOptions.IdentityIncrement) : "1") + ")");
        if (c.DefaultConstraint != null) sb.Append(" DEFAULT " + Render(c.DefaultConstraint.Expression));
        foreach (var con in c.Constraints)
        {
            if (con is NullableConstraintDefinition n) sb.Append(n.Nullable ? " NULL" : " NOT NULL");
            else sb.Append(" " + TableConstraint(con));
        }
        return sb.ToString();
    }

    string TableConstraint(ConstraintDefinition con)
    {
        string name = con.ConstraintIdentifier != null ? "CONSTRAINT " + Q(con.ConstraintIdentifier.Value) + " " : "";
        string Cols(IEnumerable<string> cols) => cols.Any() ? " (" + string.Join(", ", cols.Select(Q)) + ")" : "";
        switch (con)
        {
            case UniqueConstraintDefinition u:
                return name + (u.IsPrimaryKey ? "PRIMARY KEY" : "UNIQUE") + Cols(u.Columns.Select(x => x.Column.MultiPartIdentifier.Identifiers.Last().Value));
            case ForeignKeyConstraintDefinition fk:
                return name + (fk.Columns.Count > 0 ? "FOREIGN KEY" + Cols(fk.Columns.Select(x => x.Value)) + " " : "")
                    + "REFERENCES " + ObjectName(fk.ReferenceTableName) + Cols(fk.ReferencedTableColumns.Select(x => x.Value))
                    + Action(" ON DELETE ", fk.DeleteAction) + Action(" ON UPDATE ", fk.UpdateAction);
            case CheckConstraintDefinition ck:
                return name + "CHECK (" + Render(ck.CheckCondition) + ")";
            case DefaultConstraintDefinition d:
                return "DEFAULT " + Render(d.Expression);
        }
        throw Unsupported(con.GetType().Name);
    }

    static string Action(string prefix, DeleteUpdateAction a) => a switch
    {
        DeleteUpdateAction.Cascade => prefix + "CASCADE",
        DeleteUpdateAction.SetNull => prefix + "SET NULL",
        DeleteUpdateAction.SetDefault => prefix + "SET DEFAULT",
        _ => "",
    };
}
