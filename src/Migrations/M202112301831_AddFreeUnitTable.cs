/*
 * Creates a FreeUnit table and drops it on rollback. Each unit has an English and an Arabic name,
 * a type id, an optional type name and an integer Division.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202112301831, TransactionBehavior.None)]
    public class M202112301831_AddFreeUnitTable : Migration
    {
        public override void Up()
        {
            // TypeName is the only nullable column here, so every insert must supply both names,
            // TypeId and Division.
            Create.Table("FreeUnit")
                .WithIdColumn()
                .WithColumn("NameEN").AsString(100).NotNullable()
                .WithColumn("NameAR").AsString(100).NotNullable()
                .WithColumn("TypeId").AsString(50).NotNullable()
                .WithColumn("TypeName").AsString(100).Nullable()
                .WithColumn("Division").AsInt32().NotNullable();
        }

        public override void Down()
        {
            Delete.Table("FreeUnit");
        }
    }
}
