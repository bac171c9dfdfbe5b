/*
 * Replaces the Measurement table and SecondaryPlan's MeasurementId and DivisionType columns with a
 * MeasureUnit lookup table seeded from the MeasureUnitType enum. FreeUnit and SecondaryPlan both
 * gain a nullable MeasureUnitId key to it. Down restores the old tables and columns in shape only,
 * then removes MeasureUnit with its keys and columns.
 */
using FluentMigrator;
using TorroRex.Common.Extensions;
using TorroRex.Entities.Enums;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202201252018, TransactionBehavior.Default)]
    public class M202201252018_ChangeMeasurementColumns : Migration
    {
        public override void Up()
        {
            // The key is dropped first because MeasurementId cannot be deleted while it is
            // referenced, and Measurement cannot be deleted while SecondaryPlan still points at
            // it.
            Delete.ForeignKey("FK_Plan_Measurement").OnTable("SecondaryPlan");
            Delete.Column("MeasurementId").FromTable("SecondaryPlan");
            Delete.Column("DivisionType").FromTable("SecondaryPlan");

            Delete.Table("Measurement");

            Create.Table("MeasureUnit")
                .WithIdColumn()
                .WithColumn("UnitCode").AsString(20).Nullable()
                .WithColumn("HuaweiUnitName").AsString(50).Nullable()
                .WithColumn("NameAR").AsString(50).Nullable()
                .WithColumn("NameEN").AsString(50).Nullable();

            // Each seed row takes its Id from the MeasureUnitType value and its UnitCode from that
            // value's description, so these keys must stay in step with the enum; the unit-name
            // and language name columns are left null.
            Insert.IntoTable("MeasureUnit").Row(new
            {
                Id = (int)MeasureUnitType.Minute,
                UnitCode = MeasureUnitType.Minute.GetDescription()
            });

            Insert.IntoTable("MeasureUnit").Row(new
            {
                Id = (int)MeasureUnitType.Bytes,
                UnitCode = MeasureUnitType.Bytes.GetDescription()
            });

            Insert.IntoTable("MeasureUnit").Row(new
            {
                Id = (int)MeasureUnitType.GB,
                UnitCode = MeasureUnitType.GB.GetDescription()
            });

            Insert.IntoTable("MeasureUnit").Row(new
            {
                Id = (int)MeasureUnitType.Item,
                UnitCode = MeasureUnitType.Item.GetDescription()
            });

            Insert.IntoTable("MeasureUnit").Row(new
            {
                Id = (int)MeasureUnitType.KB,
                UnitCode = MeasureUnitType.KB.GetDescription()
            });

            Insert.IntoTable("MeasureUnit").Row(new
            {
                Id = (int)MeasureUnitType.MB,
                UnitCode = MeasureUnitType.MB.GetDescription()
            });

            Insert.IntoTable("MeasureUnit").Row(new
            {
                Id = (int)MeasureUnitType.Times,
                UnitCode = MeasureUnitType.Times.GetDescription()
            });

            Insert.IntoTable("MeasureUnit").Row(new
            {
                Id = (int)MeasureUnitType.Second,
                UnitCode = MeasureUnitType.Second.GetDescription()
            });

            // Nullable foreign key columns let existing FreeUnit and SecondaryPlan rows start with
            // no unit.
            Alter.Table("FreeUnit").AddColumn("MeasureUnitId")
                .AsInt32().Nullable();

            Create.ForeignKey("FK_FreeUnit_MeasureUnit")
                .FromTable("FreeUnit").ForeignColumn("MeasureUnitId")
                .ToTable("MeasureUnit").PrimaryColumn("Id");

            Alter.Table("SecondaryPlan").AddColumn("MeasureUnitId")
                .AsInt32().Nullable();

            Create.ForeignKey("FK_SecondaryPlan_MeasureUnit")
                .FromTable("SecondaryPlan").ForeignColumn("MeasureUnitId")
                .ToTable("MeasureUnit").PrimaryColumn("Id");
        }
        public override void Down()
        {
            Create.Table("Measurement")
                .WithColumn("Id").AsByte().Nullable().PrimaryKey();

            Alter.Table("SecondaryPlan").AddColumn("DivisionType")
                .AsByte().NotNullable().SetExistingRowsTo((byte)2);

            Alter.Table("SecondaryPlan").AddColumn("MeasurementId")
                .AsByte().Nullable();

            Create.ForeignKey("FK_Plan_Measurement")
                .FromTable("SecondaryPlan").ForeignColumn("MeasurementId")
                .ToTable("Measurement").PrimaryColumn("Id");

            // Both MeasureUnit keys must go before the table; the referencing columns can then be
            // dropped afterwards because no constraint ties them to it any more.
            Delete.ForeignKey("FK_FreeUnit_MeasureUnit").OnTable("FreeUnit");
            Delete.ForeignKey("FK_SecondaryPlan_MeasureUnit").OnTable("SecondaryPlan");
            Delete.Table("MeasureUnit");

            Delete.Column("MeasureUnitId").FromTable("FreeUnit");
            Delete.Column("MeasureUnitId").FromTable("SecondaryPlan");
        }
    }
}
