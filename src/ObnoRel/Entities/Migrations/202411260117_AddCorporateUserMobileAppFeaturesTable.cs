/*
 * Holds seven FluentMigrator migrations, and the number in each Migration attribute sets the order
 * in which they run. Four create or extend tables, two add indexes on the OrderId column of log
 * tables, and one drops a table. Each Down undoes its Up, except in the last migration, whose Down
 * does nothing, so rolling back past it leaves the table gone.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;
using TorroRex.Entities.Migrations.Helpers;

namespace ObnoRel.Entities.Migrations
{
    [Migration(201902191656)]
    public class M201902191656_PhoneNumberConfirmation_Table : BaseMigration
    {
        public override void Up()
        {
            // RetryCount defaults to 3 when an insert leaves it out, while the phone number and
            // the confirmation code use unbounded string columns.
            Create.Table("PhoneNumberConfirmation")
                .WithIdColumn()
                .WithAddedByColumn("Client", "Id")
                .WithAddedDateColumn()
                .WithColumn("PhoneNumber").AsMaxString().NotNullable()
                .WithColumn("ConfirmationCode").AsMaxString().NotNullable()
                .WithColumn("RetryCount").AsInt32().NotNullable().WithDefaultValue(3);
        }

        public override void Down()
        {
            Delete.Table("PhoneNumberConfirmation");
        }
    }

    [Migration(201903051501)]
    public class M201903051501_ClientLanguage : BaseMigration
    {
        public override void Up()
        {
            // The new column is required, so existing Client rows are set to 0, which lets the NOT
            // NULL column be added to a table that already holds data.
            Alter.Table("Client")
                .AddColumn("Language").AsInt32().NotNullable().SetExistingRowsTo(0);
        }

        public override void Down()
        {
            Delete.Column("Language").FromTable("Client");
        }
    }

    [Migration(202208081427)]
    public class M202208081427_BlacklistedNationalID : BaseMigration
    {
        public override void Up()
        {
            // Each blacklisted national ID is stored as an unbounded string, along with audit
            // columns for who added or changed it and when.
            Create.Table("BlacklistedNationalID")
                .WithIdColumn()
                .WithAddedByColumn("User", "Id")
                .WithAddedDateColumn()
                .WithModifiedByColumn("User", "Id")
                .WithModifiedDateColumn()
                .WithColumn("NationalId").AsMaxString().NotNullable();
        }

        public override void Down()
        {
            Delete.Table("BlacklistedNationalID");
        }
    }

    [Migration(202409040755)]
    public class M202409040755_AddReferralCodeTermsTable : BaseMigration
    {
        public override void Up()
        {
            // Stores Arabic and English terms text side by side in one row, and both are required.
            Create.Table("ReferralCodeTerms")
                .WithIdColumn()
                .WithColumn("TermsAr").AsMaxString().NotNullable()
                .WithColumn("TermsEn").AsMaxString().NotNullable();

        }

        public override void Down()
        {
            Delete.Table("ReferralCodeTerms");
        }
    }

    [Migration(202409051056)]
    public class M202409051056_UpdateAcquisitionPromoCodeLogTable : BaseMigration
    {
        /// <summary>
        /// Adds a non-unique index on OrderId so that lookups by order can use it.
        /// </summary>
        public override void Up()
        {
            Alter.Table("AcquisitionPromoCodeLog");

            // Create acquisition log order lookup index
            Create.Index("IDX_AcquisitionPromoCodeLog_OrderId")
                .OnTable("AcquisitionPromoCodeLog")
                .OnColumn("OrderId");
        }

        /// <summary>
        /// Down removes only the index, and the table and its rows stay.
        /// </summary>
        public override void Down()
        {
            Delete.Index("IDX_AcquisitionPromoCodeLog_OrderId")
                .OnTable("AcquisitionPromoCodeLog");
        }
    }

    [Migration(202409051102)]
    public class M202409051102_UpdateReferralCodeLogTable : BaseMigration
    {
        public override void Up()
        {
            Alter.Table("ReferralCodeLog");

            // Create referral log order lookup index
            Create.Index("IX_ReferralCodeLog_OrderId")
                .OnTable("ReferralCodeLog")
                .OnColumn("OrderId");
        }

        /// <summary>
        /// As in the previous migration, Down drops only the index by its name and leaves
        /// ReferralCodeLog itself untouched.
        /// </summary>
        public override void Down()
        {
            Delete.Index("IX_ReferralCodeLog_OrderId")
                .OnTable("ReferralCodeLog");
        }
    }

    [Migration(202409090240)]
    public class M202409090240_DropReferralCodeOffersTable : BaseMigration
    {
        /// <summary>
        /// The Exists check lets Up finish even on a database where the table was never created,
        /// instead of failing on the delete.
        /// </summary>
        public override void Up()
        {
            // Drop obsolete table
            if (Schema.Table("ReferralCodeOffers").Exists())
                Delete.Table("ReferralCodeOffers");
        }

        public override void Down()
        {
            // No down migration, to ensure this is not recoverable
        }
    }
}
