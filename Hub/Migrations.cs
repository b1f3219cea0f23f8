/*
 * Creates the share record table with an identity primary key and string columns for title,
 * description and picture URL.
 */
using Orchard.Data.Migration;
using Orchard.Data.Migration.Schema;

namespace Hub {
    public class Migrations : DataMigrationImpl {
        public int Create(){
            SchemaBuilder.CreateTable("ShareContentPartRecord",table => table
                .Column<int>("Id", column => column.PrimaryKey().Identity())
                .Column<string>("Title")
                .Column<string>("Description")
                .Column<string>("PictureUrl")
            );

            // Orchard stores this number as the module's schema version.
            return 2;
        }
    }
}
