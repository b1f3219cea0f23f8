// Stands in for Orchard's data migrations: CreateTable records the table's columns, which the
// in-memory Repository serves.
using System;
using System.Collections.Generic;
using Orchard.Data.Migration.Schema;

namespace Orchard.Data.Migration
{
    public abstract class DataMigrationImpl
    {
        /// <summary>Set by the host before it runs the migration.</summary>
        public SchemaBuilder SchemaBuilder { get; set; }
    }
}

namespace Orchard.Data.Migration.Schema
{
    public class SchemaBuilder
    {
        public readonly Dictionary<string, CreateTableCommand> Tables = new Dictionary<string, CreateTableCommand>();

        /// <summary>
        /// Nothing reaches a database here, unlike Orchard, which runs the table's creation.
        /// </summary>
        public SchemaBuilder CreateTable(string name, Action<CreateTableCommand> table)
        {
            var command = new CreateTableCommand();
            table(command);
            Tables[name] = command;
            return this;
        }
    }

    public class CreateTableCommand
    {
        public readonly List<CreateColumnCommand> Columns = new List<CreateColumnCommand>();

        /// <summary>
        /// T is ignored in this stub, unlike Orchard, which takes the column's database type from
        /// it.
        /// </summary>
        public CreateTableCommand Column<T>(string columnName, Action<CreateColumnCommand> column = null)
        {
            var command = new CreateColumnCommand { ColumnName = columnName };
            if (column != null)
                column(command);
            Columns.Add(command);
            return this;
        }
    }

    public class CreateColumnCommand
    {
        public string ColumnName { get; set; }
        public bool IsPrimaryKey { get; private set; }
        public bool IsIdentity { get; private set; }

        public CreateColumnCommand PrimaryKey()
        {
            IsPrimaryKey = true;
            return this;
        }

        public CreateColumnCommand Identity()
        {
            IsIdentity = true;
            return this;
        }
    }
}
