/*
 * Creates the schema for plans: a Measurement lookup table, a PlanTag table and a Plan table whose
 * PlanTagId and MeasurementId are linked to them by foreign keys. It then seeds one Measurement
 * row. Up creates the tables before the keys that point into them, and Down drops Plan first.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    using Extensions;

    /// <summary>
    /// FluentMigrator runs migrations in ascending order of this version number and records it once
    /// applied, so it must stay unique and sort after the migrations this one builds on.
    /// </summary>
    [Migration(202112151643)]
    public class M202112151643_AddPlanTables : Migration
    {
        public override void Up()
        {
            // Id is a plain byte primary key with no generated value, so every row needs an
            // explicit id, as the seed insert at the end gives it.
            Create.Table("Measurement")
                .WithColumn("Id").AsByte().PrimaryKey().NotNullable()
                .WithColumn("ShortNameAR").AsString(20).Nullable()
                .WithColumn("ShortNameEN").AsString(20).Nullable()
                .WithColumn("NameAR").AsString(50).Nullable()
                .WithColumn("NameEN").AsString(50).Nullable();

            Create.Table("PlanTag")
                .WithIdColumn()
                .WithColumn("NameEN").AsString(250).Nullable()
                .WithColumn("NameAR").AsString(250).Nullable();

            // PlanTagId and MeasurementId are NotNullable, so once the keys below exist every plan
            // must point at an existing tag and measurement. MeasurementId is a byte to match
            // Measurement.Id.
            Create.Table("Plan")
                .WithIdColumn()
                .WithAddedByColumn(forColumn: "User", refColumn: "Id")
                .WithAddedDateColumn()
                .WithModifiedByColumn(forColumn: "User", refColumn: "Id")
                .WithModifiedDateColumn()
                .WithColumn("PlanTagId").AsInt32().NotNullable()
                .WithColumn("OfferingId").AsString(10).NotNullable()
                .WithColumn("NameAR").AsString(200).Nullable()
                .WithColumn("NameEN").AsString(200).Nullable()
                .WithColumn("PlanType").AsByte().NotNullable()
                .WithColumn("Price").AsDecimal().NotNullable()
                .WithColumn("PriceTextAR").AsString(150).Nullable()
                .WithColumn("PriceTextEN").AsString(150).Nullable()
                .WithColumn("MeasurementId").AsByte().NotNullable()
                .WithColumn("IsNew").AsBoolean().NotNullable()
                .WithColumn("NewEndDate").AsDateTime().Nullable()
                .WithColumn("IsActive").AsBoolean().NotNullable()
                .WithColumn("ActivationStartDate").AsDateTime().Nullable()
                .WithColumn("Comment1EN").AsString(500).Nullable()
                .WithColumn("Comment2EN").AsString(500).Nullable()
                .WithColumn("Comment1AR").AsString(500).Nullable()
                .WithColumn("Comment2AR").AsString(500).Nullable();

            // The foreign keys come after all three tables are created, because each key needs
            // both its source and target tables to exist.
            Create.ForeignKey("FK_Plan_PlanTag")
                .FromTable("Plan").ForeignColumn("PlanTagId")
                .ToTable("PlanTag").PrimaryColumn("Id");

            Create.ForeignKey("FK_Plan_Measurement")
                .FromTable("Plan").ForeignColumn("MeasurementId")
                .ToTable("Measurement").PrimaryColumn("Id");

            // Id is given explicitly because Measurement.Id has no generated value, so Plan rows
            // can use MeasurementId 1 as soon as this migration runs.
            Insert.IntoTable("Measurement").Row(new
            {
                Id = 1,
                ShortNameEN = "GIGACOIN",
                ShortNameAR = "جيجاكوين",
                NameEN = "GB",
                NameAR = "غيغابايت"
            });
        }

        public override void Down()
        {
            // Plan goes first because its foreign keys reference Measurement and PlanTag, and
            // those tables cannot be dropped while the keys remain.
            Delete.Table("Plan");
            Delete.Table("Measurement");
            Delete.Table("PlanTag");
        }
    }
}
