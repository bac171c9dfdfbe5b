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
            // Making these columns non-nullable requires that no existing row holds null in them,
            // or the alter fails.
            Alter.Table("AbsherTokenProcess").AlterColumn("AbsherToken").AsString(int.MaxValue).NotNullable();
            Alter.Table("AbsherTokenProcess").AlterColumn("AbsherDeepLink").AsString(int.MaxValue).NotNullable();
            Alter.Table("AbsherTokenProcess").AddColumn("ICCID").AsString().Nullable();
            // ActionType is added as non-nullable without a default, so existing rows must be
            // handled for this step to succeed.
            Alter.Table("AbsherTokenProcess").AddColumn("ActionType").AsByte().NotNullable();
            Alter.Table("AbsherTokenProcess").AddColumn("isExpired").AsBoolean();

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
