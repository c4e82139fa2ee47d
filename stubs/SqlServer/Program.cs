// Stand-in for SQL Server, used to run the program and its tests here (SQL Server cannot run on this machine).
// Usage: dotnet SqlServer.dll <port> <dataDir> <schema.sql>
// Listens on 127.0.0.1:<port>, speaks the part of TDS 7.x that System.Data.SqlClient needs, and runs every
// query in SQLite: database <name> is the file <dataDir>/<name>.db, created on first use from <schema.sql>.
using System.Net;
using System.Net.Sockets;
using SqlServerStub;

if (args.Length != 3) { Console.Error.WriteLine("usage: SqlServer <port> <dataDir> <schema.sql>"); return 2; }
int port = int.Parse(args[0]);
Db.Dir = Path.GetFullPath(args[1]);
Db.Schema = Path.GetFullPath(args[2]);
Directory.CreateDirectory(Db.Dir);
SQLitePCL.Batteries_V2.Init();
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"listening on {port}");
for (int spid = 51; ; spid++)
{
    var client = listener.AcceptTcpClient();
    client.NoDelay = true;
    var session = new Session(client, spid);
    _ = Task.Factory.StartNew(session.Run, TaskCreationOptions.LongRunning);
}
