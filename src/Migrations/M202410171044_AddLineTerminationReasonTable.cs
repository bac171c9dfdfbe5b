/*
 * Creates LineTerminationReason, a table with two required text columns, ReasonEn and ReasonAr,
 * built with AsMaxString, and drops it on Down.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202410171044)]
    public class M202410171044_AddLineTerminationReasonTable : Migration
    {
        public override void Up()
        {
            // Neither column has a default, so every insert must supply both texts.
            Create.Table("LineTerminationReason").WithIdColumn()
                .WithColumn("ReasonEn").AsMaxString().NotNullable()
                .WithColumn("ReasonAr").AsMaxString().NotNullable();
        }
        public override void Down()
        {
            Delete.Table("LineTerminationReason");
        }
    }
}
