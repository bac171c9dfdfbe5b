/*
 * Creates an FAQ table for English and Arabic question and answer text and an FAQTag table of
 * bilingual tag names, then links each FAQ row to at most one tag. Down removes the link before
 * the tables. Migrations run in ascending order of the number in their Migration attribute.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202201252019)]
    public class M202201252019_FAQTable : BaseMigration
    {
        public override void Up()
        {
            Create.Table("FAQ")
                .WithIdColumn()
                .WithColumn("FAQTagId").AsInt32().Nullable()
                .WithColumn("QuestionEN").AsString(500).Nullable()
                .WithColumn("QuestionAR").AsString(500).Nullable()
                .WithColumn("AnswerEN").AsMaxString().Nullable()
                .WithColumn("AnswerAR").AsMaxString().Nullable()
                .WithColumn("TopXIndicator").AsBoolean().NotNullable()
                ;

            Create.Table("FAQTag")
                .WithIdColumn()
                .WithColumn("NameEN").AsString(150).NotNullable()
                .WithColumn("NameAR").AsString(150).NotNullable()
                ;

            // The key is added only after both tables exist. It targets FAQTag's "Id", so
            // WithIdColumn must supply that column. FAQTagId is nullable, so an FAQ row may have
            // no tag.
            Create.ForeignKey("FK_FAQTag_FAQ").FromTable("FAQ").ForeignColumn("FAQTagId").ToTable("FAQTag").PrimaryColumn("Id");
        }

        public override void Down()
        {
            // The constraint goes first: while FAQ still references FAQTag, dropping FAQTag would
            // fail.
            Delete.ForeignKey("FK_FAQTag_FAQ").OnTable("FAQ");
            Delete.Table("FAQTag");
            Delete.Table("FAQ");
        }
    }
}
