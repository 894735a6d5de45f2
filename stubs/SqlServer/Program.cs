// SQL Server stand-in (stubs/SqlServer): SQL Server can't be had here, so this small program listens
// on 127.0.0.1, speaks the TDS that System.Data.SqlClient sends (Tds.cs, Session.cs) and hands each
// statement, rewritten from T-SQL (TSql.cs), to PostgreSQL. start.sh starts PostgreSQL and this.
// Settings (environment): SQLSTANDIN_PORT (TDS port, 11433), SQLSTANDIN_PGPORT (PostgreSQL port,
// 15432), SQLSTANDIN_PGUSER (postgres), SQLSTANDIN_DB (database when the login names none, P88FK),
// SQLSTANDIN_DBDIR (the db/ folder whose *.sql give result columns their case), SQLSTANDIN_TRACE=1.
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

static class Program
{
    static string Env(string name, string def) => Environment.GetEnvironmentVariable(name) is { Length: > 0 } v ? v : def;

    public static readonly bool Trace = Env("SQLSTANDIN_TRACE", "") == "1";
    public static readonly string Database = Env("SQLSTANDIN_DB", "P88FK");
    /// <summary>Names as db/*.sql writes them (PostgreSQL keeps them lowercase).</summary>
    public static readonly Dictionary<string, string> Names = new(StringComparer.OrdinalIgnoreCase);

    /// <summary>DateStyle MDY: a date string such as '12/25/2024 00:00:00' is read month first, as SQL Server's
    /// default language (us_english) reads it; 'yyyyMMdd' and ISO forms are read alike either way.</summary>
    public static string PgConnectionString(string db) =>
        $"Host=127.0.0.1;Port={Env("SQLSTANDIN_PGPORT", "15432")};Username={Env("SQLSTANDIN_PGUSER", "postgres")};Database={db};" +
        "Pooling=false;Timeout=15;Command Timeout=0;Options=-c DateStyle=ISO,MDY";

    static void Main()
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        var dir = Env("SQLSTANDIN_DBDIR", Path.Combine(AppContext.BaseDirectory, "../../../../db"));
        if (Directory.Exists(dir))
            foreach (var f in Directory.GetFiles(dir, "*.sql").Order())
            {
                var names = new Dictionary<string, string>();
                TSql.CollectNames(TSql.Tokenize(File.ReadAllText(f)), names);
                foreach (var (k, v) in names) if (!Names.TryGetValue(k, out var o) || o == "") Names[k] = v; // a table's column keeps its name where a function shares it (format)
            }
        var listener = new TcpListener(IPAddress.Loopback, int.Parse(Env("SQLSTANDIN_PORT", "11433")));
        listener.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}");
        while (true)
        {
            var c = listener.AcceptTcpClient();
            c.NoDelay = true;
            new Thread(new Session(c).Run) { IsBackground = true }.Start();
        }
    }
}
