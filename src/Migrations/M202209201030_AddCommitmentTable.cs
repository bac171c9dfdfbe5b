/*
 * Creates the Commitment table, which ties each commitment to a row in PrimaryPlan. Down drops
 * that table's named plan foreign key and then the table itself. The shared audit columns come
 * from the project's table extension helpers.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    /// <summary>
    /// FluentMigrator orders migrations by this version number, so it must stay unique and later
    /// than the migrations this one depends on.
    /// </summary>
    [Migration(202209201030)]
    public class M202209201030_AddCommitmentTable : Migration
    {
        public override void Up()
        {
            Create.Table("Commitment")
                .WithIdColumn()
                .WithAddedByColumn("User", "Id")
                .WithAddedDateColumn()
                .WithModifiedByColumn("User", "Id")
                .WithModifiedDateColumn()
                .WithColumn("CommitmentId").AsString(50).Nullable()
                .WithColumn("NameEN").AsString(300).Nullable()
                .WithColumn("NameAR").AsString(300).Nullable()
                .WithColumn("NumberTier").AsByte().NotNullable()
                // foreign key with PrimaryPlan table
                .WithColumn("PlanId").AsInt32().NotNullable().ForeignKey("PrimaryPlan", "Id")
                .WithColumn("CommitmentPeriod").AsInt32().NotNullable()
                .WithColumn("AdditionalFees").AsDecimal(19, 5).NotNullable()
                .WithColumn("CommitmentDetails").AsString(int.MaxValue).Nullable()
                .WithColumn("CommitmentDetailsAR").AsString(int.MaxValue).Nullable();

            // The constraint gets an explicit name so that Down can drop it by that same name.
            Create.ForeignKey("FK_PrimaryPLan_Commitment")
                .FromTable("Commitment").ForeignColumn("PlanId")
                .ToTable("PrimaryPlan").PrimaryColumn("Id");
        }

        public override void Down()
        {
            // Drops the named constraint first and the table second, which reverses the order in
            // which Up created them.
            Delete.ForeignKey("FK_PrimaryPLan_Commitment")
                .OnTable("Commitment");
            Delete.Table("Commitment");
        }
    }
}
