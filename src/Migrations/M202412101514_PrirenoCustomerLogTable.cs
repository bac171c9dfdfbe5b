/*
 * Creates the PrirenoCustomerLog table on upgrade and removes it on rollback.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations;

[Migration(202412101514)]
public class M202412101514_PrirenoCustomerLogTable : Migration
{
    public override void Up()
    {
        // OldOfferId is the only nullable column, so a row can record a new offer without a
        // previous one; Msisdn is indexed.
        Create.Table("PrirenoCustomerLog")
            .WithIdColumn()
            .WithColumn("AddedDate").AsDateTime().NotNullable()
             .WithColumn("ClientId").AsInt32().NotNullable()
            .WithColumn("Msisdn").AsString().NotNullable().Indexed()
            .WithColumn("ExternalId").AsInt32().NotNullable()
            .WithColumn("OldOfferId").AsString().Nullable()
            .WithColumn("NewOfferId").AsString().NotNullable()
            .WithColumn("RegisterType").AsInt32().NotNullable()
            .WithColumn("ActionType").AsInt32().NotNullable()
            .WithColumn("IsActive").AsBoolean().NotNullable()
        ;
    }
    /// <summary>
    /// Rollback deletes the whole table, including any logged rows.
    /// </summary>
    public override void Down()
    {
        Delete.Table("PrirenoCustomerLog");
    }
}
