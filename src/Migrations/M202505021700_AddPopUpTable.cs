/*
 * Creates the PopUp table, which holds English and Arabic title, message, disclaimer and banner
 * text per Key. It then adds a filtered unique index and seeds one enabled row. Down drops the
 * table.
 */
using System;
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202505021700)]
    public class M202505021700_AddPopUpTable : Migration
    {
        public override void Up()
        {
            Create.Table("PopUp")
                .WithIdColumn()
                .WithColumn("Key").AsString(300).NotNullable()
                .WithColumn("Enabled").AsBoolean().NotNullable()
                .WithColumn("TitleEn").AsString(500).Nullable()
                .WithColumn("TitleAr").AsString(500).Nullable()
                .WithColumn("MessageEn").AsString(int.MaxValue).Nullable()
                .WithColumn("MessageAr").AsString(int.MaxValue).Nullable()
                .WithColumn("DisclaimerEn").AsString(int.MaxValue).Nullable()
                .WithColumn("DisclaimerAr").AsString(int.MaxValue).Nullable()
                .WithColumn("DisclaimerBannerEn").AsString(int.MaxValue).Nullable()
                .WithColumn("DisclaimerBannerAr").AsString(int.MaxValue).Nullable();
            // The filter on Enabled = 1 lets any number of disabled rows share a Key, but allows
            // at most one enabled row per Key. A second enabled row with the same Key fails to
            // insert. Key is bracketed because it is a reserved word in SQL Server.
            Execute.Sql(@"
                CREATE UNIQUE INDEX UX_PopUp_Key_Enabled 
                ON PopUp ([Key]) 
                WHERE [Enabled] = 1;
            ");
            // Seeded after the index is built, so this enabled vanityNumbers row already holds
            // that Key's single enabled slot. Another enabled vanityNumbers row needs this one
            // disabled first.
            Insert.IntoTable("PopUp").Row(new
            {
                Key = "vanityNumbers",
                Enabled = true,
                TitleEn = "Discounts on Vanity Numbers",
                TitleAr = "خصومات على أرقام مميزة",
                MessageEn = "Get Vanity Numbers at Special Discounts. HURRY, LIMITED TIME OFFER!",
                MessageAr = "احصل على أرقام مميزة بخصومات خاصة. سارع، العرض لفترة محدودة!",
                DisclaimerEn = "+15% VAT. Free with commitment",
                DisclaimerAr = "+%15 ضريبة القيمة المضافة. مجاني مع الالتزام",
                DisclaimerBannerEn = "Get Vanity Numbers at Special Discounts. HURRY, LIMITED TIME OFFER!",
                DisclaimerBannerAr = "احصل على أرقام التميز بخصومات خاصة. سارع، العرض لفترة محدودة!"
            });
        }

        public override void Down()
        {
            // Dropping the table also removes its index and the seeded row.
            Delete.Table("PopUp");

        }
    }
}
