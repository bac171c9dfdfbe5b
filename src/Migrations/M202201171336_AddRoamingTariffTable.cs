/*
 * Creates the RoamingTariff table and drops it on rollback. Up starts with the columns supplied by
 * the project's WithIdColumn, WithModifiedBy, WithModifiedDate, WithAddedBy and WithAddedDate
 * extension methods. It then adds eight required, indexed text columns: country, operator, service
 * and price, each in an EN and an AR form.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202201171336)]
    public class M202201171336_AddRoamingTariffTable : BaseMigration
    {
        public override void Up()
        {
            Create.Table("RoamingTariff")
                .WithIdColumn()
                .WithModifiedByColumn()
                .WithModifiedDateColumn()
                .WithAddedByColumn()
                .WithAddedDateColumn()
                .WithColumn("CountryEN").AsString().NotNullable().Indexed()
                .WithColumn("CountryAR").AsString().NotNullable().Indexed()
                .WithColumn("OperatorEN").AsString().NotNullable().Indexed()
                .WithColumn("OperatorAR").AsString().NotNullable().Indexed()
                .WithColumn("ServiceEN").AsString().NotNullable().Indexed()
                .WithColumn("ServiceAR").AsString().NotNullable().Indexed()
                .WithColumn("PriceEN").AsString().NotNullable().Indexed()
                .WithColumn("PriceAR").AsString().NotNullable().Indexed()
                ;
        }
        /// <summary>
        /// Dropping the table also removes its indexes and every row it holds.
        /// </summary>
        public override void Down()
        {
            Delete.Table("RoamingTariff");
        }
    }

}
