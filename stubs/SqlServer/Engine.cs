// A stand-in for SQL Server used for running and testing this program here (not part of the product).
// Engine.cs: one client session's state and the running of T-SQL batches on PostgreSQL (Npgsql): statement
// control (IF, BEGIN..END, SET, USE, transactions, stored procedures) and the shaping of results as SQL Server's.
using System.Collections.Concurrent;
using System.Globalization;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn;

public sealed class Engine : IDisposable
{
    public static string PgConnectionString;
    static readonly bool trace = Environment.GetEnvironmentVariable("SQLSTANDIN_TRACE") == "1";

    public NpgsqlConnection Pg;
    public TokenWriter W = new();
    public string LoginDb, Db;
    public bool NoCount, FmtOnly, Browse, InTransaction;
    public byte[] TransactionId = new byte[8];
    volatile NpgsqlCommand current;
    static long transactions;

    sealed class ColMeta { public string Name, Type; public bool NotNull, Identity, Key; }
    sealed class TableMeta { public string Name; public Dictionary<int, ColMeta> Cols = new(); }
    static readonly ConcurrentDictionary<uint, TableMeta> tableMeta = new();
    static readonly ConcurrentDictionary<string, TSqlScript> procScripts = new();

    public void Dispose() { Pg?.Dispose(); }

    public static string Schema(string db) => Translator.Q(db);

    static NpgsqlConnection Connect()
    {
        var b = new NpgsqlConnectionStringBuilder(PgConnectionString) { Options = "-c DateStyle=ISO,DMY", Pooling = false, IncludeErrorDetail = true };
        var c = new NpgsqlConnection(b.ConnectionString);
        c.Open();
        return c;
    }

    /// <summary>Creates the support objects (bootstrap.sql) in PostgreSQL unless this version is already there.</summary>
    public static void Bootstrap()
    {
        using var s = typeof(Engine).Assembly.GetManifestResourceStream("bootstrap.sql");
        string sql = new StreamReader(s).ReadToEnd();
        string hash = Convert.ToHexString(System.Security.Cryptography.SHA256.HashData(System.Text.Encoding.UTF8.GetBytes(sql)));
        using var c = Connect();
        using (var check = new NpgsqlCommand("SELECT obj_description('public.tsql_procedures'::regclass, 'pg_class') = $1", c))
        {
            check.Parameters.Add(new NpgsqlParameter { Value = hash });
            try { if (check.ExecuteScalar() is true) return; } catch (PostgresException) { }
        }
        new NpgsqlCommand(sql, c).ExecuteNonQuery();
        new NpgsqlCommand($"COMMENT ON TABLE public.tsql_procedures IS '{hash}'", c).ExecuteNonQuery();
        c.ReloadTypes();   // Npgsql caches the types it found at the first connection, before citext existed
    }

    void Sql(string sql, params object[] args)
    {
        using var cmd = new NpgsqlCommand(sql, Pg);
        foreach (var a in args) cmd.Parameters.Add(new NpgsqlParameter { Value = a });
        cmd.ExecuteNonQuery();
    }

    object Scalar(string sql, params object[] args)
    {
        using var cmd = new NpgsqlCommand(sql, Pg);
        foreach (var a in args) cmd.Parameters.Add(new NpgsqlParameter { Value = a });
        return cmd.ExecuteScalar();
    }

    bool DatabaseExists(string db) => Scalar("SELECT count(*) FROM pg_namespace WHERE nspname = $1", db.ToLowerInvariant()) is long n && n > 0;

    /// <summary>Login: a SQL Server database is a PostgreSQL schema, which must exist.</summary>
    public void Open(string db)
    {
        Pg = Connect();
        Use(db);
        LoginDb = db;
    }

    public void Use(string db)
    {
        if (!DatabaseExists(db))
            throw new TsqlException(911, $"Database '{db}' does not exist. Make sure that the name is entered correctly.");
        Sql($"SET search_path TO {Schema(db)}, public");
        Db = db;
    }

    /// <summary>createdb: drops the database (schema) with its procedures and makes it anew.</summary>
    public static void Recreate(string db)
    {
        using var c = Connect();
        using var cmd = new NpgsqlCommand($"DROP SCHEMA IF EXISTS {Schema(db)} CASCADE", c);
        cmd.ExecuteNonQuery();
        cmd.CommandText = $"CREATE SCHEMA {Schema(db)}"; cmd.ExecuteNonQuery();
        cmd.CommandText = "DELETE FROM public.tsql_procedures WHERE db = $1";
        cmd.Parameters.Add(new NpgsqlParameter { Value = db.ToLowerInvariant() });
        cmd.ExecuteNonQuery();
    }

    /// <summary>RESETCONNECTION (a pooled connection taken again): as sp_reset_connection.</summary>
    public void Reset(bool keepTransaction)
    {
        // Only the open transaction, the database and these three flags are reset here, whereas
        // sp_reset_connection also drops temporary tables, closes open cursors and returns every
        // SET option to its default.
        if (InTransaction && !keepTransaction) { Sql("ROLLBACK"); InTransaction = false; }
        if (Db != LoginDb) Use(LoginDb);
        NoCount = FmtOnly = Browse = false;
    }

    public void Cancel() { try { current?.Cancel(); } catch { } }

    // ---- transactions -------------------------------------------------------------------------------------

    public void Begin()
    {
        // In SQL Server a nested BEGIN TRAN raises @@TRANCOUNT, and only the outermost COMMIT
        // commits. This stub keeps a single flag, so an inner COMMIT already ends the whole
        // transaction.
        if (InTransaction) return;   // a nested BEGIN TRAN is not counted: the next COMMIT commits
        Sql("BEGIN");
        InTransaction = true;
        TransactionId = BitConverter.GetBytes(Interlocked.Increment(ref transactions));
        W.EnvBytes(8, TransactionId, Array.Empty<byte>());
    }

    public void End(bool commit)
    {
        if (!InTransaction) throw new TsqlException(3902, $"The {(commit ? "COMMIT" : "ROLLBACK")} TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        Sql(commit ? "COMMIT" : "ROLLBACK");
        InTransaction = false;
        W.EnvBytes((byte)(commit ? 9 : 10), Array.Empty<byte>(), TransactionId);
    }

    // ---- batches -------------------------------------------------------------------------------------------

    /// <summary>Runs a T-SQL batch; results and errors go to W. inProc: inside sp_executesql or a procedure
    /// (DONEINPROC tokens). Stops at the first error, as a batch-aborting error would.</summary>
    public bool RunBatch(string text, Dictionary<string, Param> scope, bool inProc)
    {
        var parser = new TSql160Parser(true);
        var script = (TSqlScript)parser.Parse(new StringReader(text), out var errors);
        if (errors.Count > 0)
        {
            var e = errors[0];
            W.Error(102, 15, e.Message + $" (line {e.Line})");
            W.Done(TokenWriter.DoneError, 0, 0, inProc ? (byte)0xFF : (byte)0xFD);
            return false;
        }
        foreach (var batch in script.Batches)
            if (!RunStatements(batch.Statements, script.ScriptTokenStream, scope, inProc)) return false;
        return true;
    }

    bool RunStatements(IEnumerable<TSqlStatement> statements, IList<TSqlParserToken> tokens, Dictionary<string, Param> scope, bool inProc)
    {
        foreach (var s in statements)
        {
            byte done = inProc ? (byte)0xFF : (byte)0xFD;
            try
            {
                if (!Run(s, tokens, scope, inProc)) return false;
            }
            catch (TsqlException e)
            {
                // For most severity 16 errors, such as a duplicate key, SQL Server ends only the
                // failing statement and goes on with the batch. This stub returns false at the
                // first error of any kind, so no later statement of the batch or procedure runs.
                W.Error(e.Number, e.Class, e.Message);
                W.Done(TokenWriter.DoneError, 0, 0, done);
                return false;
            }
            catch (PostgresException e)
            {
                var (n, msg) = MapError(e, name => tokens.Skip(s.FirstTokenIndex).Take(s.LastTokenIndex - s.FirstTokenIndex + 1)
                    .Select(t => t.Text.Trim('[', ']', '"')).FirstOrDefault(t => t.Equals(name, StringComparison.OrdinalIgnoreCase)) ?? name);
                // Every PostgreSQL error is sent with class 16, even a deadlock, which SQL Server
                // reports as 1205 with severity 13.
                W.Error(n, 16, msg);
                W.Done(TokenWriter.DoneError, 0, 0, done);
                return false;
            }
        }
        return true;
    }

    static string Text(TSqlFragment f, IList<TSqlParserToken> tokens)
        => string.Concat(Enumerable.Range(f.FirstTokenIndex, f.LastTokenIndex - f.FirstTokenIndex + 1).Select(i => tokens[i].Text));

    bool Run(TSqlStatement s, IList<TSqlParserToken> tokens, Dictionary<string, Param> scope, bool inProc)
    {
        byte done = inProc ? (byte)0xFF : (byte)0xFD;
        switch (s)
        {
            case LabelStatement:
                return true;
            case PredicateSetStatement p:
                if (p.Options.HasFlag(SetOptions.NoCount)) NoCount = p.IsOn;
                if (p.Options.HasFlag(SetOptions.FmtOnly)) FmtOnly = p.IsOn;
                if (p.Options.HasFlag(SetOptions.NoBrowsetable)) Browse = p.IsOn;
                return true;
            case SetIdentityInsertStatement ii:
                // Turning IDENTITY_INSERT off moves the identity sequence so that its next value
                // is one past the table's largest: a maximum of 41 gives 42, and an empty table
                // gives 1. SQL Server keeps the identity ahead of inserted explicit values, and
                // here this is done only at this point. Turning it on does nothing here.
                if (!ii.IsOn) ResyncIdentity(Translator.ObjectName(ii.Table));
                return true;
            case SetVariableStatement or DeclareVariableStatement:
                // DECLARE and SET of a variable always throw here, while SQL Server runs them. A
                // statement gets variables only from the parameters already in scope.
                throw Translator.Unsupported("variables declared in SQL text");
            case TSqlStatement when s.GetType().Name.StartsWith("Set"):
                return true;   // SET DATEFORMAT, SET TRANSACTION ISOLATION LEVEL, SET LANGUAGE, ...: no effect here
            case IfStatement ifs:
                {
                    var vars = new List<string>();
                    string cond = new Translator(tokens).Expression(ifs.Predicate, vars);
                    var rs = Query("SELECT CASE WHEN " + cond + " THEN 1 ELSE 0 END", Bind(vars, scope), out _);
                    var branch = Convert.ToInt32(rs.Rows[0][0]) == 1 ? ifs.ThenStatement : ifs.ElseStatement;
                    return branch == null || RunStatements(new[] { branch }, tokens, scope, inProc);
                }
            case BeginEndBlockStatement block:
                return RunStatements(block.StatementList.Statements, tokens, scope, inProc);
            case UseStatement use:
                {
                    string old = Db;
                    Use(use.DatabaseName.Value);
                    W.EnvString(1, Db, old);
                    return true;
                }
            case BeginTransactionStatement:
                Begin(); W.Done(0, 0, 0, done); return true;
            case CommitTransactionStatement:
                End(true); W.Done(0, 0, 0, done); return true;
            case RollbackTransactionStatement:
                End(false); W.Done(0, 0, 0, done); return true;
            case ProcedureStatementBody proc:
                {
                    var name = proc.ProcedureReference.Name;
                    string db = (name.DatabaseIdentifier?.Value ?? Db).ToLowerInvariant(), pn = name.BaseIdentifier.Value.ToLowerInvariant();
                    if (proc is CreateProcedureStatement && Scalar("SELECT count(*) FROM public.tsql_procedures WHERE db = $1 AND name = $2", db, pn) is long n && n > 0)
                        throw new TsqlException(2714, $"There is already an object named '{name.BaseIdentifier.Value}' in the database.");
                    Sql("INSERT INTO public.tsql_procedures (db, name, definition) VALUES ($1, $2, $3) ON CONFLICT (db, name) DO UPDATE SET definition = excluded.definition",
                        db, pn, Text(proc, tokens));
                    W.Done(0, 0, 0, done);
                    return true;
                }
            case DropProcedureStatement drop:
                foreach (var o in drop.Objects)
                {
                    string db = (o.DatabaseIdentifier?.Value ?? Db).ToLowerInvariant();
                    if (Scalar("DELETE FROM public.tsql_procedures WHERE db = $1 AND name = $2 RETURNING 1", db, o.BaseIdentifier.Value.ToLowerInvariant()) == null && !drop.IsIfExists)
                        throw new TsqlException(3701, $"Cannot drop the procedure '{o.BaseIdentifier.Value}', because it does not exist or you do not have permission.");
                }
                W.Done(0, 0, 0, done);
                return true;
            case ExecuteStatement ex:
                {
                    // Only EXEC of a named procedure runs. EXEC of a string, or of a procedure
                    // name held in a variable, is accepted by SQL Server but throws here.
                    if (ex.ExecuteSpecification.ExecutableEntity is not ExecutableProcedureReference pr || pr.ProcedureReference.ProcedureReference == null)
                        throw Translator.Unsupported("this form of EXECUTE");
                    var name = pr.ProcedureReference.ProcedureReference.Name;
                    var args = pr.Parameters.Select(a => (a.Variable?.Name, (Func<string, Param>)(pgType =>
                    {
                        var vars = new List<string>();
                        string e = new Translator(tokens).Expression(a.ParameterValue, vars);
                        var rs = Query($"SELECT CAST({e} AS {pgType})", Bind(vars, scope), out _);
                        return FromValue(rs.Rows[0][0]);
                    }))).ToList();
                    return CallProcedure(name.DatabaseIdentifier?.Value, name.BaseIdentifier.Value, args);
                }
        }

        var t = new Translator(tokens).Translate(s);
        var ps = Bind(t.Vars, scope);
        if (FmtOnly && t.Cmd != TokenWriter.CmdSelect) return true;   // SET FMTONLY ON: only describe queries
        var result = Query(t.Sql[0], ps, out long affected);
        for (int i = 1; i < t.Sql.Count; i++) Query(t.Sql[i], new(), out _);
        if (t.Cmd == 0) tableMeta.Clear();      // DDL may have changed tables
        if (result != null)
        {
            Rename(result, t.Names);
            W.Result(result, Browse, !FmtOnly);
            W.Done(TokenWriter.DoneCount, TokenWriter.CmdSelect, result.Rows.Count, done);
        }
        else if (t.Cmd != 0) W.Done(NoCount ? (ushort)0 : TokenWriter.DoneCount, t.Cmd, affected, done);
        else W.Done(0, 0, 0, done);
        return true;
    }

    static List<Param> Bind(List<string> vars, Dictionary<string, Param> scope)
        => vars.Select(v => scope.TryGetValue(v, out var p) ? p : throw new TsqlException(137, $"Must declare the scalar variable \"{v}\".")).ToList();

    /// <summary>A parameter made from a value read back from PostgreSQL (procedure arguments).</summary>
    static Param FromValue(object v) => new()
    {
        Value = v ?? DBNull.Value,
        IsString = v is string or DBNull or null,
        Type = v switch
        {
            int => NpgsqlDbType.Integer, long => NpgsqlDbType.Bigint, short => NpgsqlDbType.Smallint, decimal => NpgsqlDbType.Numeric,
            double => NpgsqlDbType.Double, float => NpgsqlDbType.Real, DateTime => NpgsqlDbType.Timestamp, DateOnly => NpgsqlDbType.Date,
            TimeSpan => NpgsqlDbType.Time, Guid => NpgsqlDbType.Uuid, byte[] => NpgsqlDbType.Bytea, _ => NpgsqlDbType.Text,
        },
    };

    void ResyncIdentity(string table)
    {
        if (Scalar("SELECT attname FROM pg_attribute WHERE attrelid = $1::regclass AND attidentity <> ''", table) is not string col) return;
        Sql($"SELECT setval(pg_get_serial_sequence($1, $2), coalesce((SELECT max({Translator.Q(col)}) FROM {table}), 0) + 1, false)", table, col);
    }

    // ---- stored procedures ---------------------------------------------------------------------------------

    /// <summary>EXEC of a procedure stored by CREATE PROCEDURE: its parameters are bound (by position or by
    /// name) and its body runs as a batch with them.</summary>
    public bool CallProcedure(string dbName, string name, List<(string Name, Func<string, Param> Value)> args)
    {
        string db = (dbName ?? Db).ToLowerInvariant();
        if (Scalar("SELECT definition FROM public.tsql_procedures WHERE db = $1 AND name = $2", db, name.ToLowerInvariant()) is not string def)
            throw new TsqlException(2812, $"Could not find stored procedure '{name}'.");
        var script = procScripts.GetOrAdd(def, d => (TSqlScript)new TSql160Parser(true).Parse(new StringReader(d), out _));
        var proc = (ProcedureStatementBody)script.Batches[0].Statements[0];
        var scope = new Dictionary<string, Param>();
        for (int i = 0; i < proc.Parameters.Count; i++)
        {
            var pd = proc.Parameters[i];
            string pn = pd.VariableName.Value.ToLowerInvariant(), pgType = Translator.PgType(pd.DataType, false);
            int k = args.FindIndex(a => a.Name != null && a.Name.Equals(pn, StringComparison.OrdinalIgnoreCase));
            if (k < 0 && i < args.Count && args[i].Name == null) k = i;
            Param p;
            if (k >= 0) p = args[k].Value(pgType);
            else if (pd.Value != null)
            {
                var vars = new List<string>();
                string e = new Translator(script.ScriptTokenStream).Expression(pd.Value, vars);
                p = FromValue(Query($"SELECT CAST({e} AS {pgType})", new(), out _).Rows[0][0]);
            }
            else throw new TsqlException(201, $"Procedure or function '{name}' expects parameter '{pd.VariableName.Value}', which was not supplied.");
            p.Name = pn;
            scope[pn] = p;
        }
        bool saveNoCount = NoCount;
        bool ok = RunStatements(proc.StatementList.Statements, script.ScriptTokenStream, scope, true);
        NoCount = saveNoCount;
        W.ReturnStatus(ok ? 0 : -6);
        W.Done(ok ? (ushort)0 : TokenWriter.DoneError, TokenWriter.CmdProc, 0, 0xFE);
        return ok;
    }

    // ---- running one PostgreSQL statement ------------------------------------------------------------------

    enum Binding { Default, Untyped, Typed }

    static NpgsqlParameter Make(Param p, Binding mode)
    {
        object v = p.Value;
        bool untyped = v is not byte[] && (mode == Binding.Untyped || (mode == Binding.Default && p.IsString));
        if (!untyped) return new NpgsqlParameter { NpgsqlDbType = p.Type, Value = v };
        string text = v switch
        {
            DBNull => null,
            DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.ffffff", CultureInfo.InvariantCulture),
            DateOnly d => d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
            TimeSpan t => t.ToString("c", CultureInfo.InvariantCulture),
            IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
            _ => v.ToString(),
        };
        return new NpgsqlParameter { NpgsqlDbType = NpgsqlDbType.Unknown, Value = (object)text ?? DBNull.Value };
    }

    /// <summary>Runs one statement. Client strings are bound untyped so that PostgreSQL infers their type from
    /// the context, as SQL Server converts implicitly; if that or the typed binding of other values does not
    /// fit, the statement is tried again bound the other way. Inside a transaction a savepoint keeps a failed
    /// statement from aborting the transaction (SQL Server rolls back only the statement).</summary>
    ResultSet Query(string sql, List<Param> ps, out long affected)
    {
        var mode = Binding.Default;
        while (true)
        {
            if (InTransaction) Sql("SAVEPOINT tsql_statement");
            try
            {
                using var cmd = new NpgsqlCommand(sql, Pg) { CommandTimeout = 0 };
                foreach (var p in ps) cmd.Parameters.Add(Make(p, mode));
                if (trace) Console.Error.WriteLine($"[{Db}] {sql}" + string.Concat(ps.Select((p, i) => $"\n  ${i + 1} {p.Name} = {p.Value} ({mode})")));
                current = cmd;
                ResultSet rs = null;
                using (var r = cmd.ExecuteReader())
                {
                    if (r.FieldCount > 0) rs = Read(r);
                    while (r.NextResult()) { }
                    r.Close();
                    affected = r.RecordsAffected;
                }
                if (rs != null) Describe(rs);
                if (InTransaction) Sql("RELEASE SAVEPOINT tsql_statement");
                return rs;
            }
            catch (PostgresException e)
            {
                current = null;
                if (InTransaction) Sql("ROLLBACK TO SAVEPOINT tsql_statement; RELEASE SAVEPOINT tsql_statement");
                if (e.SqlState == "42P18" && mode != Binding.Typed) mode = Binding.Typed;
                else if (e.SqlState is "42883" or "42804" or "22P02" && mode == Binding.Default && ps.Any(p => !p.IsString && p.Value is not DBNull and not byte[])) mode = Binding.Untyped;
                else throw;
            }
            finally { current = null; }
        }
    }

    // ---- result sets -----------------------------------------------------------------------------------------

    ResultSet Read(NpgsqlDataReader r)
    {
        var rs = new ResultSet();
        var schema = r.GetColumnSchema();
        for (int i = 0; i < r.FieldCount; i++)
        {
            var dc = schema[i];
            var pt = dc.PostgresType;
            string type = pt is Npgsql.PostgresTypes.PostgresDomainType dom ? dom.Name : pt?.Name ?? r.GetDataTypeName(i);
            var c = new Column
            {
                Name = r.GetName(i),
                Kind = type switch
                {
                    "tsql_bit" or "boolean" => Kind.Bit, "tsql_tinyint" => Kind.TinyInt, "integer" => Kind.Int, "bigint" => Kind.BigInt,
                    "smallint" => Kind.SmallInt, "numeric" => Kind.Decimal, "double precision" => Kind.Float, "real" => Kind.Real,
                    "timestamp without time zone" or "timestamp with time zone" => Kind.DateTime, "date" => Kind.Date,
                    "time without time zone" => Kind.Time, "bytea" => Kind.VarBinary, "uuid" => Kind.Guid, _ => Kind.NVarChar,
                },
            };
            if (c.Kind == Kind.Decimal && dc.NumericPrecision is int prec and > 0)
            {
                c.Precision = (byte)Math.Min(prec, 38);
                c.Scale = (byte)(dc.NumericScale ?? 0);
            }
            else if (c.Kind == Kind.Decimal) c.Precision = 0;    // scale taken from the values below
            c.TableOid = dc.TableOID;
            c.AttNum = dc.ColumnAttributeNumber ?? 0;
            rs.Columns.Add(c);
        }
        var kinds = rs.Columns.Select(c => c.Kind).ToArray();
        while (r.Read())
        {
            var row = new object[r.FieldCount];
            for (int i = 0; i < row.Length; i++)
            {
                object v = r.IsDBNull(i) ? DBNull.Value : r.GetValue(i);
                if (v is not DBNull && kinds[i] == Kind.NVarChar && v is not string) v = Convert.ToString(v, CultureInfo.InvariantCulture);
                row[i] = v;
            }
            rs.Rows.Add(row);
        }
        foreach (var (c, i) in rs.Columns.Select((c, i) => (c, i)))
        {
            if (c.Kind == Kind.Decimal && c.Precision == 0)
            {
                // an expression without a declared scale (SUM, ROUND, ...): the largest scale among the values
                c.Precision = 38;
                // SQL Server fixes an expression's precision and scale from its operand types.
                // Here the scale follows the data, so the same query can report different scales:
                // values 1.5 and 2.125 give scale 3, and no rows give 0.
                c.Scale = (byte)rs.Rows.Select(row => row[i] is decimal d ? (int)d.Scale : 0).DefaultIfEmpty(0).Max();
            }
            // SQL Server reports nvarchar(max) or varbinary(max) from the declared type. Here the
            // choice rests on the values read, so a column becomes max only when some value has
            // more than 4000 characters or 8000 bytes.
            if (c.Kind == Kind.NVarChar) c.Max = rs.Rows.Any(row => row[i] is string s && s.Length > 4000);
            if (c.Kind == Kind.VarBinary) c.Max = rs.Rows.Any(row => row[i] is byte[] b && b.Length > 8000);
        }
        return rs;
    }

    /// <summary>Table, column spelling, key, identity and nullability of the result columns that are table columns.</summary>
    void Describe(ResultSet rs)
    {
        var tables = new List<uint>();
        for (int i = 0; i < rs.Columns.Count; i++)
        {
            var c = rs.Columns[i];
            if (c.TableOid == 0 || TableInfo(c.TableOid, c.AttNum) is not (TableMeta tm, ColMeta cm)) continue;
            if (!tables.Contains(c.TableOid)) { tables.Add(c.TableOid); rs.Tables.Add(tm.Name); }
            c.Table = tables.IndexOf(c.TableOid) + 1;
            c.BaseName = cm.Name;
            c.Nullable = !cm.NotNull || rs.Rows.Any(r => r[i] is DBNull);   // an outer join gives NULLs too
            c.Identity = cm.Identity; c.Key = cm.Key; c.Expression = false;
            if (cm.Type == "tsql_bit") c.Kind = Kind.Bit;          // PostgreSQL reports a domain as its base type
            if (cm.Type == "tsql_tinyint") c.Kind = Kind.TinyInt;
        }
    }

    (TableMeta, ColMeta)? TableInfo(uint oid, int attnum)
    {
        for (int attempt = 0; attempt < 2; attempt++)
        {
            if (!tableMeta.TryGetValue(oid, out var tm) || attempt == 1)
            {
                tm = new TableMeta();
                using var cmd = new NpgsqlCommand(@"SELECT c.relname, obj_description(c.oid, 'pg_class'), a.attnum, a.attname,
                    col_description(c.oid, a.attnum), a.attnotnull, a.attidentity <> '',
                    EXISTS (SELECT 1 FROM pg_index i WHERE i.indrelid = c.oid AND i.indisprimary AND a.attnum = ANY (i.indkey)),
                    format_type(a.atttypid, NULL)
                    FROM pg_class c JOIN pg_attribute a ON a.attrelid = c.oid
                    WHERE c.oid = $1 AND a.attnum > 0 AND NOT a.attisdropped", Pg);
                cmd.Parameters.Add(new NpgsqlParameter { Value = oid, NpgsqlDbType = NpgsqlDbType.Oid });
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        tm.Name = r.IsDBNull(1) ? r.GetString(0) : r.GetString(1);
                        tm.Cols[r.GetInt16(2)] = new ColMeta
                        {
                            Name = r.IsDBNull(4) ? r.GetString(3) : r.GetString(4),
                            NotNull = r.GetBoolean(5), Identity = r.GetBoolean(6), Key = r.GetBoolean(7), Type = r.GetString(8),
                        };
                    }
                if (tm.Name == null) return null;
                tableMeta[oid] = tm;
            }
            if (tm.Cols.TryGetValue(attnum, out var cm)) return (tm, cm);
        }
        return null;
    }

    /// <summary>Gives result columns SQL Server's names: the names the query spelled (by position), else the
    /// spelling of the table's column, else the alias as spelled, else PostgreSQL's (lower-case) name.</summary>
    static void Rename(ResultSet rs, List<string> names)
    {
        if (names != null && !names.Contains(null) && names.Count == rs.Columns.Count)
        {
            for (int i = 0; i < names.Count; i++) rs.Columns[i].Name = names[i];
            return;
        }
        var spelled = new Dictionary<string, string>();
        foreach (var n in names ?? new())
            if (!string.IsNullOrEmpty(n)) spelled.TryAdd(n.ToLowerInvariant(), n);
        foreach (var c in rs.Columns)
        {
            if (spelled.TryGetValue(c.Name, out var s) && (c.BaseName == null || !c.BaseName.Equals(s, StringComparison.OrdinalIgnoreCase))) c.Name = s;
            else if (c.BaseName != null) c.Name = c.BaseName;
            else if (s != null) c.Name = s;
        }
    }

    // ---- errors ----------------------------------------------------------------------------------------------

    /// <summary>PostgreSQL errors as the SQL Server error numbers the client would see.</summary>
    public static (int, string) MapError(PostgresException e, Func<string, string> spelling = null)
    {
        string quoted = System.Text.RegularExpressions.Regex.Match(e.MessageText, "\"([^\"]+)\"").Groups[1].Value;
        string Spell(string name) => name == null || spelling == null ? name : string.Join(".", name.Split('.').Select(spelling));
        quoted = Spell(quoted);
        // Every duplicate key maps to 2627, where SQL Server gives 2601 for a unique index that is
        // not a constraint. The schema in these messages is always written as dbo. The FOREIGN KEY
        // text ends with PostgreSQL's detail instead of SQL Server's database, table and column.
        // Any SQLSTATE not listed becomes 50000, the number SQL Server uses for user messages from
        // RAISERROR.
        return e.SqlState switch
        {
            "42P01" => (208, $"Invalid object name '{quoted}'."),
            "42703" => (207, $"Invalid column name '{quoted}'."),
            "42P07" => (2714, $"There is already an object named '{quoted}' in the database."),
            "42701" => (2705, $"Column names in each table must be unique. Column name '{quoted}' is specified more than once."),
            "23505" => (2627, $"Violation of PRIMARY KEY or UNIQUE KEY constraint '{e.ConstraintName}'. Cannot insert duplicate key in object 'dbo.{Spell(e.TableName)}'."
                + System.Text.RegularExpressions.Regex.Replace(e.Detail ?? "", @"^Key \(.*\)=(\(.*\)) already exists\.$", " The duplicate key value is $1.")),
            "23503" => (547, $"The statement conflicted with the FOREIGN KEY constraint \"{e.ConstraintName}\". {e.Detail}"),
            "23514" => (547, $"The statement conflicted with the CHECK constraint \"{e.ConstraintName}\"."),
            "23502" => (515, $"Cannot insert the value NULL into column '{Spell(e.ColumnName)}', table '{e.SchemaName}.dbo.{Spell(e.TableName)}'; column does not allow nulls."),
            "22012" => (8134, "Divide by zero error encountered."),
            "22001" => (8152, "String or binary data would be truncated."),
            "22003" => (8115, "Arithmetic overflow error: " + e.MessageText),
            "22007" or "22008" => (241, "Conversion failed when converting date and/or time from character string. " + e.MessageText),
            "22P02" => (245, "Conversion failed: " + e.MessageText),
            "42804" => (206, "Operand type clash: " + e.MessageText),
            "42883" => e.MessageText.StartsWith("function") ? (195, $"'{e.MessageText.Split(' ', '(')[1]}' is not a recognized built-in function name.") : (402, e.MessageText),
            "42601" => (102, "Incorrect syntax: " + e.MessageText),
            "40P01" => (1205, "Transaction was deadlocked and has been chosen as the deadlock victim."),
            _ => (50000, e.MessageText),
        };
    }
}
