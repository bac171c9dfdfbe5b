/*
 * Adds a non-nullable HuaweiId string of up to 32 characters to Operator, and Down drops it.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202204261009)]
    public class M202204261009_MnpOperatorFix : Migration
    {
        public override void Up()
        {
            Alter.Table("Operator").AddColumn("HuaweiId").AsString(32).NotNullable().SetExistingRowsTo("NULL");
        }

        public override void Down()
        {
            Delete.Column("HuaweiId").FromTable("Operator");
        }
    }
}
