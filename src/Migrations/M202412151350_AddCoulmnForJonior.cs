/*
 * Adds OtoOrderId to JuniorBlueLog, which a lower-numbered migration creates first. The default of
 * 0 fills rows already logged, so the non-null constraint holds for them.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202412151350)]
    public class M202412151350_AddCoulmnForJonior : Migration
    {
        public override void Up()
        {
            Alter.Table("JuniorBlueLog")
                .AddColumn("OtoOrderId").AsInt32().NotNullable().WithDefaultValue(0);
            ;


        }
        public override void Down()
        {
            Delete.Column("OtoOrderId").FromTable("JuniorBlueLog");
        }
    }
}
