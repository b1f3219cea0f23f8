/*
 * The first test runs EdmxParser.exe under mono as a separate process. It sends one empty line to
 * its input, captures all its output and then checks both the exit code and the layout of the
 * printed model. The second test checks that the connection string built by EdmxModelHelper
 * carries a password with separators and quotes intact.
 */
using System;
using System.Data.EntityClient;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using evledor.EdmxParser;
using Xunit;

namespace BackEnd.Tests
{
    public class EdmxParserTests
    {
        [Fact]
        public void ProgramPrintsTheWholeModel()
        {
            var start = new ProcessStartInfo("mono", "EdmxParser.exe")
            {
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            string output;
            using (var program = Process.Start(start))
            {
                program.StandardInput.WriteLine();
                // Reading to the end before WaitForExit keeps a full output pipe from stalling the
                // child while the test waits for it.
                output = program.StandardOutput.ReadToEnd();
                program.WaitForExit();
                Assert.Equal(0, program.ExitCode);
            }

            // Entity sets are separated by three newlines. Each block is trimmed and split into
            // lines, so its first line is the set name, such as "Books".
            var sets = output.Split(new[] { "\n\n\n" }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim().Split('\n')).ToList();
            Assert.Equal(10, sets.Count);
            var books = sets.Single(s => s[0] == "Books");
            // After the set name, the Books block lists its type, a heading, the five navigation
            // properties, a key heading and its single Int32 key.
            Assert.Equal(new[] { "Of type: Model.Book", "Navigation props:", "BookAuthors", "BookCategories", "BookStatu", "Comments", "ReadingPlans", "Keys:", "[System.Int32] Id" },
                books.Skip(1).Select(l => l.Trim()));
            Assert.Contains("\t\t[System.Int32] BookId", sets.Single(s => s[0] == "BookStatuses"));
            // Every set ends with a key line indented by two tabs and typed Int32.
            Assert.All(sets, s => Assert.StartsWith("\t\t[System.Int32] ", s.Last()));
        }

        [Fact]
        public void ConnectionStringQuotesThePassword()
        {
            // The password holds a semicolon, an equals sign and a double quote. Parsing the
            // result back with SqlConnectionStringBuilder only returns it unchanged if it was
            // quoted correctly.
            var built = new EntityConnectionStringBuilder(new EdmxModelHelper().BuildConnectionString("db", "Library", "sa", "p;w=1\"", "res://*/"));

            Assert.Equal("System.Data.SqlClient", built.Provider);
            var inner = new SqlConnectionStringBuilder(built.ProviderConnectionString);
            Assert.Equal("p;w=1\"", inner.Password);
            Assert.Equal("db", inner.DataSource);
        }
    }
}
