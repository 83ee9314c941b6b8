// SQL Server stand-in (a test/run replacement for SQL Server, not part of the product):
// usage: SqlServerStandIn [port (default 1433)] [data folder (default ./data next to the program)]
// Listens on 127.0.0.1 only; each database is one SQLite file in the data folder, created on first use.
using SqlServerStandIn;

int port = args.Length > 0 ? int.Parse(args[0]) : 1433;
string data = Path.GetFullPath(args.Length > 1 ? args[1] : Path.Combine(AppContext.BaseDirectory, "data"));
var store = new Store(data, Path.Combine(AppContext.BaseDirectory, "Schema"));
Console.WriteLine($"SQL Server stand-in, data folder {data}");
new TdsServer(port, store).Run();
