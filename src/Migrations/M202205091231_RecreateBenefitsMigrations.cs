/*
 * Rebuilds BenefitGridView from BenefitSql.BenefitGridViewSql through SqlViewHelper.RecreateView;
 * Down throws NotSupportedException, so a rollback stops at this version.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202205091231)]
    public class M202205091231_RecreateBenefitsMigrations : Migration
    {

        public override void Up()
        {
            Execute.Sql(SqlViewHelper.RecreateView("BenefitGridView", BenefitSql.BenefitGridViewSql));
        }
        public override void Down()
        {
            throw new NotSupportedException();
        }
    }
}
