/*
 * Evolves the database schema through FluentMigrator migrations, each tagged with a numeric
 * version that the runner uses to apply Up methods in ascending order and Down methods in reverse
 * to roll back. Later steps depend on earlier ones: the EContract index needs the EContract table,
 * and the Store views are rebuilt only after their columns change. Columns added as NOT NULL to
 * existing tables are given fill values so that populated tables accept them.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Extensions;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202202061456L)]
    public class M202202061456_AddEContractsTable : Migration
    {
        public override void Up()
        {
            // ClientId is the only column given a foreign key; SelectedPlanId and
            // AssociatedOrderId are plain integers with no declared reference.
            Create.Table("EContract")
                .WithIdColumn()
                .WithColumn("ContractId").AsString(255).Nullable()
                .WithColumn("ClientId").AsInt32().ForeignKey("Client", "Id").NotNullable()
                .WithColumn("SelectedPlanId").AsInt32().NotNullable()
                .WithColumn("SelectedPlanPrice").AsDecimal().NotNullable()
                .WithColumn("SelectedNumberCategory").AsInt32().NotNullable()
                .WithColumn("SelectedCategoryPrice").AsDecimal().NotNullable()
                .WithColumn("SelectedMsisdn").AsString(64).NotNullable()
                .WithColumn("AssociatedOrderId").AsInt32().Nullable()
                .WithColumn("IsApproved").AsBoolean().NotNullable()
                .WithColumn("CreatedAt").AsDateTime2().NotNullable();
        }

        public override void Down()
        {
            // During rollback, the index from the later AssociatedOrderId migration is removed
            // before this runs, because Down methods execute in reverse version order.
            Delete.Table("EContract");
        }
    }

    [Migration(202202061505L)]
    public class M202202061505_ChangeRechargeDenominationColumnType : Migration
    {
        public override void Up()
        {
            // The Arabic denomination is discarded, and its values are lost, instead of being
            // merged into the remaining column.
            Delete.Column("DenominationAR").FromTable("RechargeDenomination");
            Rename.Column("DenominationEN").OnTable("RechargeDenomination").To("Denomination");
            // The alter must follow the rename because it addresses the column by its new name, so
            // existing values are converted from text to decimal in place.
            Alter.Column("Denomination").OnTable("RechargeDenomination").AsDecimal().NotNullable();
        }

        public override void Down()
        {
            Alter.Table("RechargeDenomination").AddColumn("DenominationAR").AsString().NotNullable();
            // Undoes Up in reverse: the type is reverted while the column still has its new name,
            // and only then is the column renamed back.
            Alter.Column("Denomination").OnTable("RechargeDenomination").AsString().NotNullable();
            Rename.Column("Denomination").OnTable("RechargeDenomination").To("DenominationEN");
        }
    }

    [Migration(202202080958L)]
    public class M202202080958_ChangeStoreLocation : Migration
    {
        public override void Up()
        {
            Delete.Column("LandmarkEN").FromTable("Store");
            Delete.Column("LandmarkAR").FromTable("Store");
            // Filling existing rows is what lets a NOT NULL column be added to a table that
            // already has data; new rows must still supply their own value.
            Create.Column("PickupLocationCode").OnTable("Store").AsString().NotNullable().SetExistingRowsTo("12345");
            Create.Column("AddressAR").OnTable("Store").AsString().NotNullable().SetExistingRowsTo("Lincoln st. 9");
            Create.Column("AddressEN").OnTable("Store").AsString().NotNullable().SetExistingRowsTo("Lincoln st. 9");
            // The views are rebuilt after the column changes so that their definitions are
            // compiled against the new Store column set.
            Execute.Sql(SqlViewHelper.RecreateView("StoreMobileView", StoreSql.StoreMobileViewSql));
            Execute.Sql(SqlViewHelper.RecreateView("StoreDetailView", StoreSql.StoreDetailViewSql));
        }

        public override void Down()
        {
            Create.Column("LandmarkEN").OnTable("Store").AsString().Nullable();
            Create.Column("LandmarkAR").OnTable("Store").AsString().Nullable();
            Delete.Column("PickupLocationCode").FromTable("Store");
            Delete.Column("AddressAR").FromTable("Store");
            Delete.Column("AddressEN").FromTable("Store");
            Execute.Sql(SqlViewHelper.RecreateView("StoreMobileView", StoreSql.StoreMobileViewSql));
            Execute.Sql(SqlViewHelper.RecreateView("StoreDetailView", StoreSql.StoreDetailViewSql));
        }
    }

    [Migration(202202081304L)]
    public class M202202081304_ChangeEarlyAccessPasscodeToNullable : BaseMigration
    {
        public override void Up()
        {
            // Reverting requires every row to hold a passcode again, since NOT NULL cannot be
            // restored while any row is null.
            Alter.Column("Passcode").OnTable("EarlyAccessCode").AsString().Nullable();
        }

        public override void Down()
        {
            Alter.Column("Passcode").OnTable("EarlyAccessCode").AsString().NotNullable();
        }
    }

    [Migration(202202081550L)]
    public class M202202081550_AddIndexToEContract : Migration
    {
        public override void Up()
        {
            // The index name spells "ID" in capitals, unlike the column, and Down must use this
            // exact name to find the index.
            Create.Index("IX_EContract_AssociatedOrderID")
                .OnTable("EContract")
                .OnColumn("AssociatedOrderId").Descending();
        }

        public override void Down()
        {
            Delete.Index("IX_EContract_AssociatedOrderID")
                .OnTable("EContract");
        }
    }

    [Migration(202202081653L)]
    public class M202202081653_AddNationalityTable : Migration
    {
        public override void Up()
        {
            Create.Table("Nationality")
                .WithIdColumn()
                .WithColumn("SematiNationalityId").AsInt32().NotNullable()
                .WithColumn("NameAR").AsString().NotNullable()
                .WithColumn("NameEN").AsString().NotNullable();

            // Existing clients receive 13 to satisfy NOT NULL. No foreign key to the Nationality
            // table is declared, so the database does not check the value.
            Create.Column("Nationality").OnTable("Client")
                .AsInt32()
                .NotNullable()
                .SetExistingRowsTo(13);
        }

        public override void Down()
        {
            // The column is dropped first, undoing Up in reverse order.
            Delete.Column("Nationality").FromTable("Client");
            Delete.Table("Nationality");
        }
    }

    [Migration(202202091120L)]
    public class M202202091120_AddEmailToOrderAndPaymentTable : Migration
    {
        public override void Up()
        {
            Alter.Table("OtoOrder")
                .AddColumn("Email").AsString(128).Nullable();

            Alter.Table("Payment")
                .AddColumn("Email").AsString(128).Nullable();

            // The foreign key is dropped and replaced by a plain index, so lookups by ClientId
            // stay indexed while orders are no longer checked against Client.
            Delete.ForeignKey("FK_Client_OtoOrder").OnTable("OtoOrder");

            Create.Index("IX_Client_OtoOrder").OnTable("OtoOrder").OnColumn("ClientId").Ascending();

            // Unlike OtoOrder, Payment gets no replacement index on ClientId.
            Delete.ForeignKey("FK_Payment_ClientId_Client_Id").OnTable("Payment");
        }

        public override void Down()
        {
            Delete.Column("Email").FromTable("OtoOrder");
            Delete.Column("Email").FromTable("Payment");
            Delete.Index("IX_Client_OtoOrder").OnTable("OtoOrder");
            // Restoring the constraint requires every ClientId in OtoOrder and Payment to match an
            // existing Client.Id.
            Create.ForeignKey("FK_Client_OtoOrder").FromTable("OtoOrder").ForeignColumn("ClientId").ToTable("Client")
                  .PrimaryColumn("Id");
            Create.ForeignKey("FK_Payment_ClientId_Client_Id").FromTable("Payment").ForeignColumn("ClientId")
                  .ToTable("Client").PrimaryColumn("Id");
        }
    }

    [Migration(202202091719L)]
    public class M202202091719_AddClientGridView : Migration
    {
        public override void Up()
        {
            // RecreateView serves here as a create step, and Down drops the view outright.
            Execute.Sql(SqlViewHelper.RecreateView("ClientGridView", ClientSql.ClientGridViewSql));
        }

        public override void Down()
        {
            Execute.Sql(SqlViewHelper.DropView("ClientGridView"));
        }
    }

    [Migration(202202100924L)]
    public class M202202100924_AddColumnsToPayment : Migration
    {
        public override void Up()
        {
            // All four columns are nullable, so existing payment rows need no values.
            Alter.Table("Payment")
                 .AddColumn("JobId").AsString(128).Nullable()
                 .AddColumn("TransactionStatus").AsString(10).Nullable()
                 .AddColumn("RequestStatus").AsString(10).Nullable()
                 .AddColumn("RequestMessage").AsString(2048).Nullable();
        }

        public override void Down()
        {
            Delete.Column("JobId").FromTable("Payment");
            Delete.Column("TransactionStatus").FromTable("Payment");
            Delete.Column("RequestStatus").FromTable("Payment");
            Delete.Column("RequestMessage").FromTable("Payment");
        }
    }
}
