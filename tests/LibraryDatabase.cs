using System;
using System.Data.SQLite;
using System.IO;
using Xunit;

// The tests share one SQLite file, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BackEnd.Tests
{
    /// <summary>
    /// Makes a fresh SQLite file from the schema script where the tests' LibraryEntities
    /// connection string points (|DataDirectory|Library.db).
    /// </summary>
    static class LibraryDatabase
    {
        public static string Create()
        {
            var directory = AppDomain.CurrentDomain.BaseDirectory;
            AppDomain.CurrentDomain.SetData("DataDirectory", directory);
            var file = Path.Combine(directory, "Library.db");
            File.Delete(file);
            using (var connection = new SQLiteConnection("Data Source=" + file))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                command.CommandText = File.ReadAllText(Path.Combine(directory, "Library.sql"));
                command.ExecuteNonQuery();
            }
            return file;
        }
    }
}
