/*
 * Adds two required integer image ids, one for EN and one for AR, to CarouselEntity; Down drops
 * both.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202201180955)]
    public class M202201180955_AddImageIdTOCarousel : Migration
    {
        public override void Up()
        {
            // SetExistingRowsTo(1) fills the rows already in the table so NotNullable can hold.
            // After Up, every existing carousel row has 1 in both columns until it is updated.
            Alter.Table("CarouselEntity")
                .AddColumn("ImageIdEn")
                .AsInt32()
                .NotNullable()
                .SetExistingRowsTo(1)
                .AddColumn("ImageIdAr")
                .AsInt32()
                .NotNullable()
                .SetExistingRowsTo(1);
        }
        public override void Down()
        {
            Delete.Column("ImageIdEn").FromTable("CarouselEntity");
            Delete.Column("ImageIdAr").FromTable("CarouselEntity");
        }
    }
}
