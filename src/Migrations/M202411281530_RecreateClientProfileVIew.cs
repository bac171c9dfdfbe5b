/*
 * Rebuilds the ClientProfileGridView database view from the SQL text in ClientProfileSql, using
 * statements built by SqlViewHelper.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations;

[Migration(202411281530)]
public class M202411281530_RecreateClientProfileVIew : Migration
{
    public override void Up()
        => Execute.Sql(SqlViewHelper.RecreateView("ClientProfileGridView", ClientProfileSql.ClientProfileGridViewSql));

    /// <summary>
    /// Rollback only drops the view and does not restore an earlier definition, so after Down the
    /// view no longer exists.
    /// </summary>
    public override void Down()
        => Execute.Sql(SqlViewHelper.DropView("ClientProfileGridView"));
}
