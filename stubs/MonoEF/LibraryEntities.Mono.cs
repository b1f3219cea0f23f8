// Shim for running Entity Framework 4 under Mono with SQLite; built into Library.DAL, not part of
// the catalogue's own logic. Mono's System.Data.Entity carries none of its embedded schema
// resources: the EntityFramework 6.4.4 assembly holds them under the same names and is handed over
// when Mono asks. SQLite reads INTEGER columns back as Int64, so each opened connection maps
// INTEGER to Int32, the keys' type in the model.
namespace Library.DAL.Model
{
    using System;
    using System.Data;
    using System.Data.SQLite;
    using System.Reflection;

    public partial class LibraryEntities
    {
        static LibraryEntities()
        {
            AppDomain.CurrentDomain.ResourceResolve += (sender, e) =>
                e.Name.StartsWith("System.Data.Resources.") ? Assembly.Load("EntityFramework, Version=6.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089") : null;
            SQLiteConnection.Changed += (sender, e) =>
            {
                var connection = sender as SQLiteConnection;
                if (connection != null && e.EventType == SQLiteConnectionEventType.Opened)
                {
                    connection.Flags |= SQLiteConnectionFlags.UseConnectionTypes;
                    connection.AddTypeMapping("INTEGER", DbType.Int32, false);
                }
            };
        }
    }
}
