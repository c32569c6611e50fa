// A stand-in for SQL Server used for running and testing this program here (not part of the product).
// Program.cs: "serve" listens on 127.0.0.1,1433 for Mono's System.Data.SqlClient (TDS 7.4) and hands each
// statement on to PostgreSQL; "createdb NAME FILE.sql" makes database NAME anew from a T-SQL script, batch by
// batch (split on GO lines) through the same translation. PostgreSQL is reached with the Npgsql connection string
// in SQLSTANDIN_PG (start.sh sets it). Each SQL Server database is a PostgreSQL schema of that one database.
using System.Net;
using System.Net.Sockets;
using System.Text;
using SqlServerStandIn;

Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
Engine.PgConnectionString = Environment.GetEnvironmentVariable("SQLSTANDIN_PG")
    ?? "Host=/tmp/sqlserver-standin/run;Port=5433;Username=postgres;Database=postgres";

if (args.Length == 3 && args[0] == "createdb")
{
    Engine.Bootstrap();
    string name = args[1], file = args[2];
    Engine.Recreate(name);
    using var eng = new Engine();
    eng.Open(name);
    var batches = System.Text.RegularExpressions.Regex.Split(File.ReadAllText(file), @"^\s*GO\s*(?:--.*)?$",
        System.Text.RegularExpressions.RegexOptions.Multiline | System.Text.RegularExpressions.RegexOptions.IgnoreCase);
    int n = 0;
    foreach (var batch in batches)
    {
        n++;
        if (batch.Trim() == "") continue;
        eng.W = new TokenWriter();
        eng.RunBatch(batch, new(), false);
        if (eng.W.Errors.Count > 0)
        {
            Console.Error.WriteLine($"{file}: batch {n}: Msg {eng.W.Errors[0].Number}: {eng.W.Errors[0].Message}");
            return 1;
        }
    }
    Console.WriteLine($"database {name} created from {file} ({n} batches)");
    return 0;
}
if (args.Length == 1 && args[0] == "serve")
{
    Engine.Bootstrap();
    int port = int.TryParse(Environment.GetEnvironmentVariable("SQLSTANDIN_PORT"), out var p) ? p : 1433;
    var listener = new TcpListener(IPAddress.Loopback, port);
    listener.Start();
    Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1,{port}");
    while (true)
    {
        var socket = await listener.AcceptSocketAsync();
        socket.NoDelay = true;
        _ = Task.Run(() => new Session(socket).Run());
    }
}
Console.Error.WriteLine("usage: SqlServerStandIn serve | createdb NAME FILE.sql");
return 2;
