// Stand-in for Microsoft SQL Server: a small TDS server that hands every statement on to MariaDB.
// Program: command line and the accept loop (one task per client connection).
using System.Net;
using System.Net.Sockets;
using System.Text;
using MySqlConnector;

namespace SqlServerStub;

static class Program
{
    public static string MariaDb = "";

    static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.Error.WriteLine("usage: SqlServer LISTEN_PORT MARIADB_HOST [MARIADB_PORT] | LISTEN_PORT MARIADB_SOCKET");
            return 2;
        }
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        var b = new MySqlConnectionStringBuilder
        {
            Server = args[1],
            AllowUserVariables = true,
            TreatTinyAsBoolean = false,
            GuidFormat = MySqlGuidFormat.None,
            ConvertZeroDateTime = true,
            DefaultCommandTimeout = 0,
            CharacterSet = "utf8mb4",
        };
        if (args[1].Contains('/')) b.ConnectionProtocol = MySqlConnectionProtocol.UnixSocket;
        else b.Port = args.Length > 2 ? uint.Parse(args[2]) : 3306;
        MariaDb = b.ConnectionString;

        // Binds to the loopback address alone, so unlike a SQL Server instance open to TCP
        // clients, it cannot be reached from other machines.
        var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
        listener.Start();
        Log($"listening on 127.0.0.1:{args[0]}, forwarding to MariaDB at {args[1]}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(new Session(client).Run) { IsBackground = true }.Start();
        }
    }

    public static void Log(string s) => Console.WriteLine($"{DateTime.Now:HH:mm:ss.fff} {s}");
}
