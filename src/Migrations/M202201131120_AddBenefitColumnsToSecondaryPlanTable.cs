/*
 * Adds four nullable text columns of up to 150 characters to SecondaryPlan: a main and an
 * additional benefit, each with EN and AR forms. Down drops them with one statement per column.
 */
namespace TorroRex.Entities.Migrations
{
    using FluentMigrator;
    using TorroRex.Entities.Database.Schema.Table;

    [Migration(202201131120)]
    public class M202201131120_AddBenefitColumnsToSecondaryPlanTable : Migration
    {
        public override void Up()
        {
            // The column names are literal strings rather than schema constants, so Down must
            // repeat them exactly.
            Alter.Table(Table.SecondaryPlan)
                .AddColumn("MainBenefitEN").AsString(150).Nullable()
                .AddColumn("MainBenefitAR").AsString(150).Nullable()
                .AddColumn("AdditionalBenefitEN").AsString(150).Nullable()
                .AddColumn("AdditionalBenefitAR").AsString(150).Nullable();
        }

        public override void Down()
        {
            Delete.Column("MainBenefitEN").FromTable(Table.SecondaryPlan);
            Delete.Column("MainBenefitAR").FromTable(Table.SecondaryPlan);
            Delete.Column("AdditionalBenefitEN").FromTable(Table.SecondaryPlan);
            Delete.Column("AdditionalBenefitAR").FromTable(Table.SecondaryPlan);
        }
    }
}
