/*
 * Builds raw T-SQL strings that drop and create views. RecreateView combines both so a view can be
 * redefined whether or not it already exists.
 */
namespace TorroRex.Entities.Migrations.Helpers;

public static class SqlViewHelper
{
    private static string CreateView(string viewName, string viewSql)
    {
        return "CREATE VIEW " + viewName + " AS " + viewSql;
    }

    public static string DropView(string viewName)
    {
        return "DROP VIEW " + viewName;
    }

    public static string RecreateView(string viewName, string viewSql)
    {
        // GO splits the script into batches for client tools, because CREATE VIEW must begin its
        // own batch.
        return @"
IF Object_ID('dbo." + viewName + @"', 'V') IS NOT NULL
    " + DropView(viewName) + @"
GO

" + CreateView(viewName, viewSql) + @"
";
    }
}
