using System;
using FluentMigrator;
using TorroRex.Entities.Migrations.Helpers;
using TorroRex.Entities.Database.SqlViews;

namespace TorroRex.Entities.Migrations
{
    [Migration(202201251237)]
    public class M202201251237_AddPriceToBenefit : Migration
    {
        public override void Up()
        {
            // Price is a 16-bit integer, so values above 32767 do not fit; it is nullable for
            // existing benefits.
            Alter.Table("Benefit")
                .AddColumn("Price")
                .AsInt16()
                .Nullable();

            // The view is rebuilt after the column exists so its definition can pick up Price;
            // Down drops it again.
            Execute.Sql(SqlViewHelper.RecreateView("BenefitDetailsView", BenefitSql.BenefitDetailsSql));
        }

        public override void Down()
        {
            Execute.Sql(SqlViewHelper.DropView("BenefitDetailsView"));
            Delete.Column("Price").FromTable("Benefit");
        }
    }
}
