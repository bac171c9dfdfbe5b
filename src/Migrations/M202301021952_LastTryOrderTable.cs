/*
 * Adds a nullable LastActivationDate column to OtoOrder, so rows already in the table get NULL;
 * rollback drops the column and its data.
 */
using TorroRex.Entities.Migrations.Helpers;
using TorroRex.Entities.Database.SqlViews;
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    /// <summary>
    /// FluentMigrator orders migrations by this version number.
    /// </summary>
    [Migration(202301021952)]
    public class M202301021952_LastTryOrderTable : BaseMigration
    {
        public override void Up()
        {
            //Add LastActivationDate
            Alter.Table("OtoOrder").AddColumn("LastActivationDate").AsDateTime().Nullable();
        }

        public override void Down()
        {
            Delete.Column("LastActivationDate").FromTable("OtoOrder");
        }

    }
}
