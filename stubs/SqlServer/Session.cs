// A stand-in for SQL Server used for running and testing this program here (not part of the product).
// Session.cs: one client connection — PRELOGIN, LOGIN7, then SQL batches, RPC (sp_executesql and stored
// procedures), transaction manager requests, attention (cancel) and connection reset.
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

public sealed class Session(Socket socket)
{
    readonly TdsStream io = new(socket);
    readonly Engine eng = new();

    public async Task Run()
    {
        try
        {
            var pre = await io.ReadMessage();
            if (pre == null || pre.Value.Type != 0x12) return;
            await io.Send(Prelogin());
            var login = await io.ReadMessage();
            if (login == null || login.Value.Type != 0x10 || !await Login(login.Value.Data)) return;

            var next = io.ReadMessage();
            while (true)
            {
                var m = await next;
                if (m == null) return;
                next = io.ReadMessage();
                if (m.Value.Type == 0x06) { await io.Send(AttentionAck()); continue; }
                var msg = m.Value;
                var work = Task.Run(() => Handle(msg));
                bool attention = false;
                if (await Task.WhenAny(work, next) == next)
                {
                    var m2 = await next;
                    if (m2 == null) { eng.Cancel(); await work; return; }
                    if (m2.Value.Type == 0x06) { attention = true; eng.Cancel(); next = io.ReadMessage(); }
                    else next = Task.FromResult(m2);
                }
                byte[] response = await work;
                await io.Send(attention ? AttentionAck() : response);
            }
        }
        catch (IOException) { }
        catch (SocketException) { }
        catch (Exception e) { Console.Error.WriteLine("session: " + e); }
        finally
        {
            eng.Dispose();
            socket.Dispose();
        }
    }

    static byte[] AttentionAck()
    {
        var w = new TokenWriter();
        w.Done(TokenWriter.DoneAttn, 0, 0);
        return w.Finish();
    }

    static byte[] Prelogin()
    {
        // options VERSION, ENCRYPTION (2: not supported, so no TLS at all), INSTOPT, MARS (off)
        var data = new byte[][] { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
        byte[] ids = { 0, 1, 2, 4 };
        var ms = new MemoryStream();
        int offset = ids.Length * 5 + 1;
        for (int i = 0; i < ids.Length; i++)
        {
            ms.WriteByte(ids[i]);
            ms.WriteByte((byte)(offset >> 8)); ms.WriteByte((byte)offset);
            ms.WriteByte(0); ms.WriteByte((byte)data[i].Length);
            offset += data[i].Length;
        }
        ms.WriteByte(0xFF);
        foreach (var d in data) ms.Write(d);
        return ms.ToArray();
    }

    async Task<bool> Login(byte[] d)
    {
        string Field(int at)
        {
            int ib = d[at] | (d[at + 1] << 8), cch = d[at + 2] | (d[at + 3] << 8);
            return Encoding.Unicode.GetString(d, ib, cch * 2);
        }
        // No password or other credential is read or checked: any user name is let in once the
        // database opens, whereas SQL Server rejects a login it cannot authenticate.
        int packetSize = BitConverter.ToInt32(d, 8);
        string user = Field(40), db = Field(68);
        if (db == "") db = "master";
        var w = eng.W = new TokenWriter();
        try { eng.Open(db); }
        catch (Exception e)
        {
            Console.Error.WriteLine($"login to {db}: {e.Message}");
            w.Error(4060, 11, $"Cannot open database \"{db}\" requested by the login. The login failed.");
            w.Error(18456, 14, $"Login failed for user '{user}'.");
            w.Done(TokenWriter.DoneError, 0, 0);
            await io.Send(w.Finish());
            return false;
        }
        w.EnvString(1, db, "master");
        w.Error(5701, 0, $"Changed database context to '{db}'.", info: true);
        w.EnvBytes(7, TokenWriter.Collation, Array.Empty<byte>());
        w.EnvString(2, "hrvatski", "");
        w.LoginAck();
        if (packetSize >= 512 && packetSize <= 32767) w.EnvString(4, packetSize.ToString(), io.PacketSize.ToString());
        w.Done(0, 0, 0);
        await io.Send(w.Finish());
        if (packetSize >= 512 && packetSize <= 32767) io.PacketSize = packetSize;
        return true;
    }

    /// <summary>Handles one request and returns the whole response token stream.</summary>
    byte[] Handle((byte Type, byte Status, byte[] Data) m)
    {
        var w = eng.W = new TokenWriter();
        try
        {
            if ((m.Status & 0x18) != 0)
            {
                eng.Reset((m.Status & 0x10) != 0);
                w.EnvBytes(18, Array.Empty<byte>(), Array.Empty<byte>());
            }
            var r = new PayloadReader(m.Data, 0);
            switch (m.Type)
            {
                case 0x01: // SQL batch
                    r.SkipAllHeaders();
                    eng.RunBatch(r.Unicode((m.Data.Length - r.Pos) / 2), new(), false);
                    break;
                case 0x03: // RPC
                    r.SkipAllHeaders();
                    while (!r.End && Rpc(r)) { }
                    break;
                case 0x0E: // transaction manager
                    r.SkipAllHeaders();
                    switch (r.U16())
                    {
                        case 5: eng.Begin(); break;
                        case 7: eng.End(true); break;
                        case 8: eng.End(false); break;
                        case 9: break;   // save point: not needed by the client here
                        default: throw Translator.Unsupported("this transaction manager request");
                    }
                    w.Done(0, 0, 0);
                    break;
                default:
                    // Message types other than SQL batch, RPC and transaction manager, bulk load
                    // among them, get error 50000 here, though SQL Server accepts them.
                    throw Translator.Unsupported($"TDS message type 0x{m.Type:X2}");
            }
        }
        catch (TsqlException e)
        {
            w.Error(e.Number, e.Class, e.Message);
            w.Done(TokenWriter.DoneError, 0, 0);
        }
        catch (Npgsql.PostgresException e)
        {
            var (n, msg) = Engine.MapError(e);
            w.Error(n, 16, msg);
            w.Done(TokenWriter.DoneError, 0, 0);
        }
        catch (Exception e) when (e is not OutOfMemoryException)
        {
            Console.Error.WriteLine("request: " + e);
            w.Error(50000, 16, "SQL Server stand-in: " + e.Message);
            w.Done(TokenWriter.DoneError, 0, 0);
        }
        if (!w.HasDone) w.Done(0, 0, 0);
        return w.Finish();
    }

    /// <summary>One RPC of the request: sp_executesql (ProcID 10) or a stored procedure by name.
    /// Returns false when no further RPC follows in the same request.</summary>
    bool Rpc(PayloadReader r)
    {
        int len = r.U16();
        string name = null; int procId = 0;
        if (len == 0xFFFF) procId = r.U16(); else name = r.Unicode(len);
        // The option flags are read and ignored, so an RPC asking for recompilation or for no
        // result metadata behaves as a plain call, unlike SQL Server, which honours those flags.
        r.U16();   // option flags
        var ps = new List<Param>();
        while (!r.End && r.U8() is var b && b != 0x80 && b != 0xFF && b != 0xFE)
        {
            r.Pos--;
            ps.Add(r.ReadParam());
        }
        bool more = !r.End;
        var w = eng.W;
        bool ok;
        if (procId == 10 || (name != null && name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase)))
        {
            if (ps.Count == 0 || ps[0].Value is not string stmt) throw new TsqlException(214, "Procedure expects parameter '@statement' of type 'ntext/nchar/nvarchar'.");
            var scope = new Dictionary<string, Param>();
            foreach (var p in ps.Skip(2)) scope[p.Name] = p;
            var missing = ps.Skip(2).FirstOrDefault(p => p.Default);
            if (missing != null)
            {
                string decl = ps.Count > 1 ? ps[1].Value as string : "";
                w.Error(8178, 16, $"The parameterized query '({decl}){stmt}' expects the parameter '{missing.Name}', which was not supplied.");
                ok = false;
            }
            else ok = eng.RunBatch(stmt, scope, true);
            w.ReturnStatus(0);
            w.Done(ok ? (ushort)0 : TokenWriter.DoneError, TokenWriter.CmdProc, 0, 0xFE);
        }
        else if (name != null)
        {
            var parts = name.Replace("[", "").Replace("]", "").Split('.');
            var args = ps.Select(p => (p.Name == "" ? null : p.Name, (Func<string, Param>)(_ => p))).ToList();
            eng.CallProcedure(parts.Length >= 3 ? parts[^3] : null, parts[^1], args);
        }
        else throw Translator.Unsupported($"RPC procedure id {procId}");
        return more;
    }
}
