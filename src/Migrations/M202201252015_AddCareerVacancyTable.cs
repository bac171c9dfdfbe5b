/*
 * Creates the CareerVacancy table when migration 202201252015 is applied and drops it on rollback,
 * so Up and Down are exact inverses. Every text field is an EN/AR pair: titles and subtitles are
 * required, while the requirements and responsibilities sections may be left null.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202201252015, TransactionBehavior.Default)]
    public class M202201252015_AddCareerVacancyTable : Migration
    {
        public override void Up()
        {
            // Sized columns (subtitles and descriptions) hold at most 2048 characters, while the
            // unsized AsString columns take the provider's default string length; the id and audit
            // columns come from the shared migration extensions.
            Create.Table("CareerVacancy")
                  .WithIdColumn()
                  .WithAddedByColumn()
                  .WithAddedDateColumn()
                  .WithModifiedByColumn()
                  .WithModifiedDateColumn()

                  .WithColumn("TitleEN").AsString().NotNullable()
                  .WithColumn("TitleAR").AsString().NotNullable()

                  .WithColumn("SubtitleEN").AsString(2048).NotNullable()
                  .WithColumn("SubtitleAR").AsString(2048).NotNullable()

                  .WithColumn("RequirementsTitleEN").AsString().Nullable()
                  .WithColumn("RequirementsTitleAR").AsString().Nullable()
                  .WithColumn("RequirementsDescriptionEN").AsString(2048).Nullable()
                  .WithColumn("RequirementsDescriptionAR").AsString(2048).Nullable()

                  .WithColumn("ResponsibilitiesTitleEN").AsString().Nullable()
                  .WithColumn("ResponsibilitiesTitleAR").AsString().Nullable()
                  .WithColumn("ResponsibilitiesDescriptionEN").AsString(2048).Nullable()
                  .WithColumn("ResponsibilitiesDescriptionAR").AsString(2048).Nullable();
        }
        public override void Down()
        {
            // Dropping the table discards every vacancy row along with it.
            Delete.Table("CareerVacancy");
        }
    }
}
