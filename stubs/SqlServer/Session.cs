// SQL Server stand-in (stubs/SqlServer): one client connection. Answers pre-login (no encryption)
// and login, then runs SQL batches, RPC calls (sp_executesql with typed parameters, procedures by
// name), transaction manager requests and attention, each on its own PostgreSQL connection.
using System.Collections.Concurrent;
using System.Data;
using System.Globalization;
using System.Net.Sockets;
using System.Text;
using Npgsql;
using Npgsql.Schema;
using NpgsqlTypes;

namespace SqlServerStandIn;

sealed class TsqlError : Exception
{
    public readonly int Number; public readonly byte Class;
    public TsqlError(int number, string message, byte cls = 16) : base(message) { Number = number; Class = cls; }
}

/// <summary>A T-SQL @variable or parameter.</summary>
sealed class Var
{
    public object Value = DBNull.Value;
    public NpgsqlDbType? Type;
    public TType Tds;
    public bool Output;
    public int Ordinal;
}

sealed class Session
{
    readonly TcpClient client;
    readonly TdsStream io;
    readonly BlockingCollection<(byte Type, byte Status, byte[] Payload)> inbox = new();
    volatile bool attention;
    volatile NpgsqlCommand running;
    NpgsqlConnection pg;
    string database;
    int trancount; long txId;
    bool nocount;
    long rowcount;
    Wr w;
    byte doneToken;

    public Session(TcpClient client) { this.client = client; io = new TdsStream(client.GetStream()); }

    public void Run()
    {
        try
        {
            using (client)
            {
                if (!Handshake()) return;
                new Thread(ReadLoop) { IsBackground = true }.Start();
                foreach (var m in inbox.GetConsumingEnumerable())
                {
                    w = new Wr();
                    if (m.Type == TdsStream.Attention) { attention = false; w.Done(Wr.TokDone, Wr.DoneAttn, 0, 0); }
                    else Request(m.Type, m.Status, m.Payload);
                    io.Send(TdsStream.Reply, w.Ms.ToArray());
                }
            }
        }
        catch (Exception e) { if (Program.Trace) Console.Error.WriteLine(e); }
        finally { pg?.Dispose(); }
    }

    void ReadLoop()
    {
        try
        {
            while (io.ReadMessage() is { } m)
            {
                if (Program.Trace) Console.Error.WriteLine($"{DateTime.Now:HH:mm:ss.fff} TDS message {m.Type}");
                if (m.Type == TdsStream.Attention) { attention = true; try { running?.Cancel(); } catch { } }
                inbox.Add(m);
            }
        }
        catch (Exception) { }
        inbox.CompleteAdding();
    }

    // ---- pre-login and login ----

    bool Handshake()
    {
        var m = io.ReadMessage();
        if (m == null) return false;
        if (m.Value.Type == TdsStream.PreLogin)
        {
            // VERSION 15.0.2000, ENCRYPT_NOT_SUP, INSTOPT, THREADID, MARS off
            var opts = new (byte, byte[])[] { (0, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, Array.Empty<byte>()), (4, new byte[] { 0 }) };
            var r = new Wr(); int off = opts.Length * 5 + 1; var data = new Wr();
            foreach (var (id, v) in opts) { r.U8(id); r.U8((byte)((off + data.Ms.Length) >> 8)); r.U8((byte)(off + data.Ms.Length)); r.U8(0); r.U8((byte)v.Length); data.Bytes(v); }
            r.U8(0xFF); r.Bytes(data.Ms.ToArray());
            io.Send(TdsStream.Reply, r.Ms.ToArray());
            m = io.ReadMessage();
            if (m == null) return false;
        }
        if (m.Value.Type != TdsStream.Login7) return false;
        // Only the packet size and the database are read from the login. The user name and
        // password are never checked, unlike SQL Server, which refuses a login it cannot
        // authenticate.
        var p = m.Value.Payload;
        int packetSize = BitConverter.ToInt32(p, 8);
        string Field(int at) => Encoding.Unicode.GetString(p, BitConverter.ToUInt16(p, at), BitConverter.ToUInt16(p, at + 2) * 2);
        string db = Field(68);
        w = new Wr();
        try { Connect(string.IsNullOrEmpty(db) ? Program.Database : db); }
        catch (Exception e)
        {
            w.Error(4060, $"Cannot open database \"{db}\" requested by the login. The login failed. ({e.Message})", 11);
            w.Done(Wr.TokDone, Wr.DoneError, 0, 0);
            io.Send(TdsStream.Reply, w.Ms.ToArray());
            return false;
        }
        if (packetSize >= 512 && packetSize <= 32767) io.PacketSize = packetSize;
        w.EnvChange(1, database, "master");
        w.EnvChange(7, TType.Collation, Array.Empty<byte>());
        w.EnvChange(2, "us_english", "");
        w.EnvChange(4, io.PacketSize.ToString(), "4096");
        var ack = new Wr();
        ack.U8(1); ack.U8(0x74); ack.U8(0); ack.U8(0); ack.U8(4); ack.BVarChar("SQL Server stand-in"); ack.U8(15); ack.U8(0); ack.U8(0x07); ack.U8(0xD0);
        w.U8(0xAD); w.U16((ushort)ack.Ms.Length); w.Bytes(ack.Ms.ToArray());
        w.Done(Wr.TokDone, 0, 0, 0);
        io.Send(TdsStream.Reply, w.Ms.ToArray());
        return true;
    }

    void Connect(string db)
    {
        var c = new NpgsqlConnection(Program.PgConnectionString(db.ToLowerInvariant()));
        c.Open();
        pg?.Dispose();
        pg = c; database = db; trancount = 0;
    }

    // ---- requests ----

    void Request(byte type, byte status, byte[] payload)
    {
        var r = new Rd(payload);
        if (type is TdsStream.SqlBatch or TdsStream.Rpc or TdsStream.TransactionManager && payload.Length >= 4)
        {
            int headers = BitConverter.ToInt32(payload, 0);
            if (headers >= 4 && headers <= payload.Length) r.P = headers;
        }
        try
        {
            if ((status & 0x08) != 0) Reset();
            switch (type)
            {
                case TdsStream.SqlBatch:
                    doneToken = Wr.TokDone;
                    Batch(Encoding.Unicode.GetString(payload, r.P, payload.Length - r.P), new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase));
                    w.Done(Wr.TokDone, 0, 0, 0);
                    break;
                case TdsStream.Rpc: Rpc(r); break;
                case TdsStream.TransactionManager: Tm(r); w.Done(Wr.TokDone, 0, 0, 0); break;
                default: throw new TsqlError(50000, $"TDS message type {type} is not supported by the stand-in");
            }
        }
        catch (Exception e) when (e is not IOException and not SocketException)
        {
            // Any error ends the whole batch here. In SQL Server, a statement-level error such as
            // a key violation ends only that statement, and the batch goes on unless XACT_ABORT is
            // on.
            if (!attention) Error(e);
            w.Done(type == TdsStream.Rpc ? Wr.TokDoneProc : Wr.TokDone, Wr.DoneError, 0, 0);
        }
    }

    void Reset()
    {
        if (trancount > 0) { Exec("ROLLBACK"); trancount = 0; }
        Exec("DISCARD TEMP");
        nocount = false;
    }

    void Error(Exception e)
    {
        if (e is TsqlError t) { w.Error(t.Number, t.Message, t.Class); return; }
        if (e is PostgresException p)
        {
            // A PostgreSQL state missing from this table is reported as 50000, whereas SQL Server
            // reports each error under its own number.
            int number = p.SqlState switch
            {
                "23505" => 2627, "23503" => 547, "23502" => 515, "42P01" => 208, "42703" => 207, "42883" => 195,
                "22012" => 8134, "42601" => 102, "22001" => 8152, "57014" => 3980, _ => 50000,
            };
            w.Error(number, p.MessageText + (p.Detail != null ? " " + p.Detail : ""));
            return;
        }
        w.Error(50000, e.Message);
    }

    void Tm(Rd r)
    {
        ushort kind = r.U16();
        byte[] descriptor = BitConverter.GetBytes(txId);
        switch (kind)
        {
            case 5: // TM_BEGIN_XACT
                if (trancount++ == 0) { Exec("BEGIN"); txId++; }
                w.EnvChange(8, BitConverter.GetBytes(txId), Array.Empty<byte>());
                break;
            case 7: // TM_COMMIT_XACT
                if (trancount > 0 && --trancount == 0) Exec("COMMIT");
                w.EnvChange(9, Array.Empty<byte>(), descriptor);
                break;
            case 8: // TM_ROLLBACK_XACT
                if (trancount > 0) Exec("ROLLBACK");
                trancount = 0;
                w.EnvChange(10, Array.Empty<byte>(), descriptor);
                break;
            // Save-transaction requests are ignored here, unlike SQL Server, which sets a
            // savepoint that a later rollback can return to.
            case 9: break; // TM_SAVE_XACT
            default: throw new TsqlError(50000, $"transaction request {kind} is not supported by the stand-in");
        }
    }

    void Rpc(Rd r)
    {
        doneToken = Wr.TokDoneInProc;
        int nameLen = r.U16();
        string proc = nameLen == 0xFFFF ? r.U16() switch { 10 => "sp_executesql", var id => "#" + id } : r.UStr(nameLen);
        r.U16(); // option flags
        var pars = new List<(string Name, Var V)>();
        while (!r.End)
        {
            string name = r.BVarChar(); byte st = r.U8(); var tt = TType.Read(r);
            var v = new Var { Tds = tt, Output = (st & 1) != 0, Ordinal = pars.Count, Value = tt.ReadValue(r) };
            if (v.Value is DateTimeOffset dto) v.Value = dto.UtcDateTime;
            v.Type = NpgsqlType(tt.Id, tt.Len, v.Value);
            pars.Add((name, v));
        }
        var vars = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
        if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            foreach (var (name, v) in pars.Skip(2)) vars[name] = v;
            if (pars.Count > 0) Batch(pars[0].V.Value as string ?? "", vars);
        }
        else
        {
            // a procedure by name: a PostgreSQL function called with named arguments
            var toks = new List<Tok> { new(K.Raw, "SELECT * FROM"), };
            toks.AddRange(TSql.Tokenize(proc));
            var call = new StringBuilder();
            foreach (var (name, v) in pars)
            {
                var key = string.IsNullOrEmpty(name) ? "@p" + v.Ordinal : name;
                vars[key] = v;
                if (v.Output) continue;
                call.Append(call.Length > 0 ? ", " : "").Append(key[1..]).Append(" => ").Append(key);
            }
            toks.AddRange(TSql.Tokenize("(" + call + ")"));
            Statement(toks, vars, outputs: pars.Where(x => x.V.Output).Select(x => x.Name).ToList());
        }
        // The return status is always 0 here, whatever a named procedure returns, unlike SQL
        // Server, which sends the procedure's RETURN value.
        w.U8(0x79); w.I32(0); // RETURNSTATUS
        foreach (var (name, v) in pars.Where(x => x.V.Output))
        {
            w.U8(0xAC); w.U16((ushort)v.Ordinal); w.BVarChar(name); w.U8(1); w.I32(0); w.U16(0x0009);
            v.Tds.Write(w); v.Tds.WriteValue(w, v.Value);
        }
        w.Done(Wr.TokDoneProc, 0, 0, 0);
    }

    static NpgsqlDbType? NpgsqlType(byte id, int len, object value) => id switch
    {
        TType.Int1 or TType.Int2 => NpgsqlDbType.Smallint,
        TType.Int4 => NpgsqlDbType.Integer,
        TType.Int8 => NpgsqlDbType.Bigint,
        TType.IntN => len switch { 1 or 2 => NpgsqlDbType.Smallint, 4 => NpgsqlDbType.Integer, _ => NpgsqlDbType.Bigint },
        TType.Bit or TType.BitN => NpgsqlDbType.Boolean,
        TType.DecimalN or TType.NumericN or TType.Money or TType.Money4 or TType.MoneyN => NpgsqlDbType.Numeric,
        TType.Flt4 or TType.Flt8 or TType.FltN => value is float ? NpgsqlDbType.Real : NpgsqlDbType.Double,
        TType.DateTime or TType.DateTim4 or TType.DateTimN or TType.DateTime2 => NpgsqlDbType.Timestamp,
        TType.Date => NpgsqlDbType.Date,
        TType.Time => NpgsqlDbType.Interval,
        TType.DateTimeOffset => NpgsqlDbType.TimestampTz,
        TType.Guid => NpgsqlDbType.Uuid,
        TType.VarBinary or TType.Binary or TType.Image => NpgsqlDbType.Bytea,
        _ => null, // strings: PostgreSQL infers the type, as SQL Server converts
    };

    static NpgsqlDbType? DeclaredType(string pgType)
    {
        var t = pgType.ToLowerInvariant();
        return t switch
        {
            "int" or "integer" => NpgsqlDbType.Integer, "bigint" => NpgsqlDbType.Bigint, "smallint" or "tinyint" => NpgsqlDbType.Smallint,
            "boolean" => NpgsqlDbType.Boolean, "timestamp" => NpgsqlDbType.Timestamp, "date" => NpgsqlDbType.Date,
            "uuid" => NpgsqlDbType.Uuid, "bytea" => NpgsqlDbType.Bytea, "double precision" => NpgsqlDbType.Double, "real" => NpgsqlDbType.Real,
            _ when t.StartsWith("numeric") || t.StartsWith("decimal") => NpgsqlDbType.Numeric,
            _ => null,
        };
    }

    // ---- batches ----

    void Batch(string sql, Dictionary<string, Var> vars)
    {
        foreach (var s in TSql.Parse(sql))
            if (!Run(s, vars)) break;
    }

    /// <summary>Runs one statement; false once the batch is to stop (RETURN or attention).</summary>
    bool Run(Stmt s, Dictionary<string, Var> vars)
    {
        if (attention) return false;
        switch (s)
        {
            case Block b:
                foreach (var x in b.Body) if (!Run(x, vars)) return false;
                return true;
            case IfStmt i:
            {
                var cond = new List<Tok> { new(K.Raw, "SELECT CASE WHEN (") };
                cond.AddRange(i.Cond); cond.Add(new(K.Raw, ") THEN 1 ELSE 0 END"));
                bool yes = Convert.ToInt32(Scalar(cond, vars)) == 1;
                return yes ? Run(i.Then, vars) : i.Else == null || Run(i.Else, vars);
            }
            case Declare d:
                foreach (var (name, type, init) in d.Vars)
                {
                    var v = vars[name] = new Var { Type = DeclaredType(TSql.MapType(type)) };
                    if (init != null) Assign(v, Scalar(Select(init), vars));
                }
                return true;
            case SetVar sv:
                if (!vars.TryGetValue(sv.Name, out var sv1)) throw Undeclared(sv.Name);
                Assign(sv1, Scalar(Select(sv.Expr), vars));
                return true;
            default:
                return Plain(((Plain)s).Toks, vars);
        }
    }

    static List<Tok> Select(List<Tok> expr) { var t = new List<Tok> { new(K.Raw, "SELECT") }; t.AddRange(expr); return t; }
    static TsqlError Undeclared(string name) => new(137, $"Must declare the scalar variable \"{name}\".", 15);

    static void Assign(Var v, object value)
    {
        if (value is not null and not DBNull)
            value = v.Type switch
            {
                NpgsqlDbType.Integer => Convert.ToInt32(value), NpgsqlDbType.Bigint => Convert.ToInt64(value),
                NpgsqlDbType.Smallint => Convert.ToInt16(value), NpgsqlDbType.Numeric => Convert.ToDecimal(value),
                NpgsqlDbType.Double => Convert.ToDouble(value), NpgsqlDbType.Boolean => Convert.ToBoolean(value),
                _ => value,
            };
        v.Value = value ?? DBNull.Value;
    }

    bool Plain(List<Tok> toks, Dictionary<string, Var> vars)
    {
        var head = toks[0].U ?? "";
        switch (head)
        {
            case "SET":
                if (toks.Count > 2 && toks[1].Is("NOCOUNT")) nocount = toks[2].Is("ON");
                return true; // other SET options have no PostgreSQL counterpart here
            case "BEGIN": // BEGIN TRAN
                if (trancount++ == 0) { Exec("BEGIN"); txId++; w.EnvChange(8, BitConverter.GetBytes(txId), Array.Empty<byte>()); }
                return true;
            case "COMMIT":
                // A COMMIT with no open transaction passes silently here. SQL Server answers it
                // with error 3902.
                if (trancount > 0 && --trancount == 0) { Exec("COMMIT"); w.EnvChange(9, Array.Empty<byte>(), BitConverter.GetBytes(txId)); }
                return true;
            case "ROLLBACK":
                // A ROLLBACK with no open transaction passes silently here. SQL Server answers it
                // with error 3903.
                if (trancount > 0) { Exec("ROLLBACK"); w.EnvChange(10, Array.Empty<byte>(), BitConverter.GetBytes(txId)); }
                trancount = 0;
                return true;
            case "RETURN": return false;
            // PRINT sends nothing here, whereas SQL Server returns its text as an informational
            // message, which SqlClient raises as InfoMessage.
            case "PRINT": return true;
            case "USE":
            {
                // Connect disposes of the current PostgreSQL connection and sets trancount to 0.
                // USE therefore ends an open transaction and loses temporary tables, unlike SQL
                // Server, where USE keeps the session, its transaction and its temporary tables.
                string old = database; Connect(toks[1].T);
                w.EnvChange(1, database, old);
                return true;
            }
            case "RAISERROR":
            {
                // Only the first argument is evaluated and used as the message text. Substitution
                // arguments and the state are not applied, unlike SQL Server's RAISERROR, which
                // formats the message with them.
                var a = toks.Skip(2).TakeWhile(x => !x.IsOp(",")).ToList();
                var cls = toks.SkipWhile(x => !x.IsOp(",")).Skip(1).FirstOrDefault();
                // Any severity throws and stops the batch here, whereas SQL Server treats severity
                // 10 and below as an informational message and goes on.
                throw new TsqlError(50000, Convert.ToString(Scalar(Select(a), vars), CultureInfo.InvariantCulture),
                    cls != null && byte.TryParse(cls.T, out var c) ? c : (byte)16);
            }
            case "WHILE": case "MERGE": case "GRANT":
                throw new TsqlError(50000, $"{head} is not supported by the SQL Server stand-in");
        }
        toks = new List<Tok>(toks);
        var assigned = TSql.Assignments(toks);
        Statement(toks, vars, assigned: assigned);
        return true;
    }

    // ---- PostgreSQL ----

    void Exec(string sql) { using var c = new NpgsqlCommand(sql, pg); c.ExecuteNonQuery(); }

    object Scalar(List<Tok> toks, Dictionary<string, Var> vars)
    {
        var r = Query(toks, vars).FirstOrDefault(x => x.Rows.Count > 0);
        return r == null ? DBNull.Value : r.Rows[0][0];
    }

    /// <summary>One result of a statement, read whole before anything is sent.</summary>
    sealed class Result
    {
        public NpgsqlDbColumn[] Cols; public string[] Types, Names;
        public List<object[]> Rows = new();
        public long Affected;
    }

    /// <summary>Runs one rewritten statement: sends its result set or row count, or assigns variables.</summary>
    void Statement(List<Tok> toks, Dictionary<string, Var> vars, List<string> assigned = null, List<string> outputs = null)
    {
        var results = Query(toks, vars);
        if (attention) return;
        foreach (var r in results)
        {
            long count = r.Affected; bool select = r.Cols.Length > 0, send = select;
            if (select) count = r.Rows.Count;
            if (select && assigned is { Count: > 0 })
            {
                foreach (var row in r.Rows)
                    for (int i = 0; i < assigned.Count; i++)
                    {
                        string name = assigned[i].TrimStart('+');
                        if (!vars.TryGetValue(name, out var v)) throw Undeclared(name);
                        Assign(v, assigned[i][0] != '+' ? row[i] : v.Value is null or DBNull || row[i] is DBNull ? DBNull.Value
                            : v.Value is string s ? s + Convert.ToString(row[i], CultureInfo.InvariantCulture) : Convert.ToDecimal(v.Value) + Convert.ToDecimal(row[i]));
                    }
                rowcount = count;
                continue;
            }
            if (r.Cols.Length == 1 && r.Types[0] == "void")
            {
                // A procedure without rows: counted as done (0 rows), as SQL Server counts a procedure's changes, so ExecuteNonQuery gives 0, not -1.
                w.Done(doneToken, (ushort)(Wr.DoneMore | (nocount ? 0 : Wr.DoneCount)), 0xC3, 0);
                continue;
            }
            if (select && outputs is { Count: > 0 })
            {
                var ords = outputs.Select(o => Array.FindIndex(r.Names, n => n.Equals(o.TrimStart('@'), StringComparison.OrdinalIgnoreCase))).ToList();
                if (ords.All(o => o >= 0))
                {
                    if (r.Rows.Count > 0) for (int i = 0; i < outputs.Count; i++) vars[outputs[i]].Value = r.Rows[0][ords[i]];
                    continue;
                }
            }
            if (send) SendResult(r);
            rowcount = count;
            w.Done(doneToken, (ushort)(Wr.DoneMore | (nocount ? 0 : Wr.DoneCount)), (ushort)(select ? 0xC1 : 0xC3), count);
        }
    }

    List<Result> Query(List<Tok> toks, Dictionary<string, Var> vars)
    {
        var ps = new List<NpgsqlParameter>(); var index = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        string Bind(Tok t)
        {
            // @@ERROR and @@FETCH_STATUS always read as 0 here, whereas SQL Server gives the
            // number of the last error and the status of the last fetch.
            if (t.K == K.Sys)
                return t.T.ToUpperInvariant() switch
                {
                    "@@ROWCOUNT" => rowcount.ToString(), "@@IDENTITY" => "scope_identity()", "@@TRANCOUNT" => trancount.ToString(),
                    "@@ERROR" or "@@FETCH_STATUS" => "0", "@@SPID" => "pg_backend_pid()", "@@VERSION" => "version()",
                    _ => throw new TsqlError(50000, $"{t.T} is not supported by the SQL Server stand-in"),
                };
            if (index.TryGetValue(t.T, out var n))
            {
                // Each use of an untyped string or NULL is its own parameter, so PostgreSQL deduces
                // its type there (a varchar column and REPLACE(@NIP, ...) in one INSERT).
                var q = ps[int.Parse(n.Substring(1)) - 1];
                if (q.NpgsqlDbType != NpgsqlDbType.Unknown) return n;
                ps.Add(new NpgsqlParameter { Value = q.Value, NpgsqlDbType = NpgsqlDbType.Unknown });
                return "$" + ps.Count;
            }
            if (!vars.TryGetValue(t.T, out var v)) throw Undeclared(t.T);
            var p = new NpgsqlParameter { Value = v.Value ?? DBNull.Value };
            if (v.Value is string || (v.Value is DBNull && v.Type == null)) p.NpgsqlDbType = NpgsqlDbType.Unknown;
            else if (v.Type != null) p.NpgsqlDbType = v.Type.Value;
            ps.Add(p);
            return index[t.T] = "$" + ps.Count;
        }
        var sql = TSql.Rewrite(toks, Bind);
        // Result columns take the case of the select list, else (SELECT *) of db/*.sql: a name that
        // only WHERE or ORDER BY write keeps the table's case.
        var names = new Dictionary<string, string>(Program.Names, StringComparer.OrdinalIgnoreCase);
        var own = new Dictionary<string, string>();
        TSql.CollectNames(toks, own);
        var inList = new HashSet<string>();
        for (int i = 0, list = 0; i < toks.Count; i++)
            if (toks[i].Is("SELECT")) list = 1;
            else if (new[] { "FROM", "WHERE", "ORDER", "GROUP", "SET", "VALUES" }.Any(toks[i].Is)) list = 0;
            else if (list == 1 && toks[i].K is K.Word or K.Quoted) inList.Add(toks[i].T.ToLowerInvariant());
        foreach (var (k, v) in own)
            if (inList.Contains(k) || !names.ContainsKey(k)) names[k] = v;
        if (Program.Trace) Console.Error.WriteLine("SQL: " + sql);
        using var cmd = new NpgsqlCommand(sql, pg) { CommandTimeout = 0 };
        cmd.Parameters.AddRange(ps.ToArray());
        bool savepoint = trancount > 0;
        if (savepoint) Exec("SAVEPOINT standin");
        running = cmd;
        var results = new List<Result>();
        try
        {
            using (var r = cmd.ExecuteReader())
                do
                {
                    var res = new Result { Cols = r.GetColumnSchema().ToArray(), Affected = r.RecordsAffected };
                    res.Types = res.Cols.Select((_, i) => r.GetDataTypeName(i)).ToArray();
                    res.Names = res.Cols.Select((_, i) => r.GetName(i) is var n && n == "?column?" ? "" : names.TryGetValue(n, out var o) ? o : n).ToArray();
                    while (r.FieldCount > 0 && !attention && r.Read())
                    {
                        var row = new object[r.FieldCount];
                        for (int i = 0; i < row.Length; i++) row[i] = r.IsDBNull(i) ? DBNull.Value : r.GetValue(i);
                        res.Rows.Add(row);
                    }
                    results.Add(res);
                } while (r.NextResult());
            if (savepoint) Exec("RELEASE SAVEPOINT standin");
        }
        catch (PostgresException) when (savepoint && !attention)
        {
            Exec("ROLLBACK TO SAVEPOINT standin");
            throw;
        }
        finally { running = null; }
        // A procedure whose columns are known only when it runs (PL/pgSQL can't return those) leaves
        // them in a temporary table and returns one row naming it in a column tsql_table; that
        // table's rows are the result.
        for (int i = 0; i < results.Count; i++)
            if (results[i].Names.Length == 1 && results[i].Names[0].Equals("tsql_table", StringComparison.OrdinalIgnoreCase) && results[i].Rows.Count == 1)
                results[i] = Query(TSql.Tokenize("SELECT * FROM " + results[i].Rows[0][0]), vars)[0];
        return results;
    }

    /// <summary>tinyint domain and identity of table columns, which PostgreSQL's result description leaves out.</summary>
    readonly Dictionary<(uint, int), (bool Tiny, bool Identity)> attrs = new();

    void SendResult(Result r)
    {
        foreach (var oid in r.Cols.Where(c => c.TableOID != 0 && !attrs.ContainsKey((c.TableOID, c.ColumnAttributeNumber ?? 0))).Select(c => c.TableOID).Distinct().ToList())
        {
            using var c = new NpgsqlCommand("SELECT attnum, format_type(atttypid, NULL) = 'tinyint', attidentity <> '' FROM pg_attribute WHERE attrelid = $1 AND attnum > 0", pg);
            c.Parameters.Add(new NpgsqlParameter { Value = oid, NpgsqlDbType = NpgsqlDbType.Oid });
            using var rd = c.ExecuteReader();
            while (rd.Read()) attrs[(oid, rd.GetInt16(0))] = (rd.GetBoolean(1), rd.GetBoolean(2));
        }
        var cols = new List<(string, TType, bool)>();
        for (int i = 0; i < r.Cols.Length; i++)
        {
            attrs.TryGetValue((r.Cols[i].TableOID, r.Cols[i].ColumnAttributeNumber ?? 0), out var a);
            cols.Add((r.Names[i], a.Tiny ? TType.Of(TType.IntN, 1) : ColumnType(r.Types[i], r.Cols[i], r.Rows, i), a.Identity));
        }
        w.ColMetadata(cols);
        foreach (var row in r.Rows)
        {
            w.U8(0xD1);
            for (int i = 0; i < row.Length; i++) cols[i].Item2.WriteValue(w, row[i]);
        }
    }

    static TType ColumnType(string pgType, System.Data.Common.DbColumn col, List<object[]> rows, int i)
    {
        switch (pgType)
        {
            case "smallint": return TType.Of(TType.IntN, 2);
            case "integer": return TType.Of(TType.IntN, 4);
            case "bigint": return TType.Of(TType.IntN, 8);
            case "boolean": return TType.Of(TType.BitN, 1);
            case "real": return TType.Of(TType.FltN, 4);
            case "double precision": return TType.Of(TType.FltN, 8);
            case "money": return TType.Of(TType.MoneyN, 8);
            case "uuid": return TType.Of(TType.Guid, 16);
            case "date": return TType.Of(TType.Date);
            case "time without time zone": return TType.Of(TType.Time, scale: 7);
            case "bytea": return TType.Of(TType.VarBinary, 0xFFFF);
        }
        if (pgType.StartsWith("timestamp")) return TType.Of(TType.DateTimN, 8);
        if (pgType.StartsWith("numeric"))
        {
            int scale = col.NumericScale ?? rows.Select(x => x[i] is decimal d ? d.Scale : 0).DefaultIfEmpty(0).Max();
            return TType.Of(TType.DecimalN, 17, (byte)Math.Clamp(col.NumericPrecision ?? 38, 1, 38), (byte)Math.Min(scale, 38));
        }
        // Every character column is sent as nvarchar, unlike SQL Server, which sends a varchar
        // column as varchar with its collation.
        int size = pgType.StartsWith("character") && col.ColumnSize is > 0 and <= 4000 ? col.ColumnSize.Value * 2 : 0xFFFF;
        return TType.Of(TType.NVarChar, size);
    }
}
