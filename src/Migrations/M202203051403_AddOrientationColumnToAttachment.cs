/*
 * Adds a nullable byte Orientation column to Attachment and leaves existing rows NULL, then reruns
 * the BenefitOfferMobileView script from BenefitSql; Down drops only the column and leaves that
 * script's result in place.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;

namespace TorroRex.Entities.Migrations
{
    [Migration(202203051403)]
    public class M202203051403_AddOrientationColumnToAttachment : Migration
    {
        public override void Up()
        {
            Alter.Table("Attachment")
                .AddColumn("Orientation").AsByte().Nullable()
                .SetExistingRowsTo(null);
            Execute.Sql(BenefitSql.BenefitOfferSqlFunction("BenefitOfferMobileView"));
        }

        public override void Down()
        {
            Delete.Column("Orientation").FromTable("Attachment");
        }
    }
}
