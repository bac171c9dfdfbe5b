using System;
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202504101354)]
    public class M202504101354_AlterAbsherTokenProcessTable : Migration
    {
        public override void Up()
        {
            // Token and deep link stay nullable, as the create migration made them, so a row can
            // still be stored before they are known.
            Alter.Table("AbsherTokenProcess").AlterColumn("AbsherToken").AsString(int.MaxValue).Nullable();
            Alter.Table("AbsherTokenProcess").AlterColumn("AbsherDeepLink").AsString(int.MaxValue).Nullable();
            Alter.Table("AbsherTokenProcess").AddColumn("ICCID").AsString().Nullable();
            // Existing rows get ActionType 0 (none) and count as expired, as a new record does.
            Alter.Table("AbsherTokenProcess").AddColumn("ActionType").AsByte().NotNullable().SetExistingRowsTo(0);
            Alter.Table("AbsherTokenProcess").AddColumn("isExpired").AsBoolean().NotNullable().SetExistingRowsTo(true);

        }

        public override void Down()
        {
            // Shrinking back to 255 characters requires stored tokens and links to fit that
            // length.
            Alter.Table("AbsherTokenProcess").AlterColumn("AbsherToken").AsString(255).Nullable();
            Alter.Table("AbsherTokenProcess").AlterColumn("AbsherDeepLink").AsString(255).Nullable();
            Delete.Column("ICCID").FromTable("AbsherTokenProcess");
            Delete.Column("ActionType").FromTable("AbsherTokenProcess");
            Delete.Column("isExpired").FromTable("AbsherTokenProcess");




        }
    }
}
