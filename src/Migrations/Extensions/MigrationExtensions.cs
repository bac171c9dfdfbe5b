/*
 * Extension methods that let FluentMigrator table builders add the same key and audit columns to
 * tables, with one set for Create.Table and one for Alter.Table. Each method returns the builder
 * that FluentMigrator hands back, so the calls can be chained. Every audit column is nullable, so
 * adding one to a table that already holds rows needs no default value. Two helpers cover what the
 * fluent types lack: an nvarchar(max) shorthand and a raw-SQL geography column with bracket-quoted
 * names.
 */
using FluentMigrator.Builders.Alter.Table;
using FluentMigrator.Builders.Create.Table;
using FluentMigrator.Builders.Execute;
using TorroRex.Entities.Database.Base;

namespace TorroRex.Entities.Migrations.Extensions
{
    /// <summary>
    /// The key and audit columns shared by the tables, named after IEntity, IAdded and IModified.
    /// AddedBy and ModifiedBy get a foreign key to table forColumn's column refColumn; its name is
    /// left to FluentMigrator (FK_{table}_{column}_{forColumn}_{refColumn}), so it is unique per
    /// table and column.
    /// </summary>
    public static class MigrationExtensions
    {
        /// <summary>
        /// A not-null int identity primary key, so the database assigns the row numbers.
        /// </summary>
        public static ICreateTableColumnOptionOrWithColumnSyntax WithIdColumn(this ICreateTableWithColumnSyntax table)
        {
            return table.WithColumn(nameof(IEntity.Id)).AsInt32().NotNullable().PrimaryKey().Identity();
        }

        /// <summary>
        /// forColumn is passed to ForeignKey as the referenced table's name and refColumn as its
        /// column, so the defaults point at User.Id.
        /// </summary>
        public static ICreateTableColumnOptionOrWithColumnSyntax WithAddedByColumn(this ICreateTableWithColumnSyntax table, string forColumn = "User", string refColumn = "Id")
        {
            return table.WithColumn(nameof(IAdded.AddedBy)).AsInt32().Nullable().ForeignKey(forColumn, refColumn);
        }

        public static ICreateTableColumnOptionOrWithColumnSyntax WithAddedDateColumn(this ICreateTableWithColumnSyntax table)
        {
            return table.WithColumn(nameof(IAdded.AddedDate)).AsDateTime().Nullable();
        }

        public static ICreateTableColumnOptionOrWithColumnSyntax WithModifiedByColumn(this ICreateTableWithColumnSyntax table, string forColumn = "User", string refColumn = "Id")
        {
            return table.WithColumn(nameof(IModified.ModifiedBy)).AsInt32().Nullable().ForeignKey(forColumn, refColumn);
        }

        public static ICreateTableColumnOptionOrWithColumnSyntax WithModifiedDateColumn(this ICreateTableWithColumnSyntax table)
        {
            return table.WithColumn(nameof(IModified.ModifiedDate)).AsDateTime().Nullable();
        }

        /// <summary>
        /// The alter-table form of WithAddedByColumn: it calls AddColumn on an existing table with
        /// the same type, nullability and foreign key.
        /// </summary>
        public static IAlterTableColumnOptionOrAddColumnOrAlterColumnSyntax WithAddedByColumn(this IAlterTableAddColumnOrAlterColumnSyntax table, string forColumn = "User", string refColumn = "Id")
        {
            return table.AddColumn(nameof(IAdded.AddedBy)).AsInt32().Nullable().ForeignKey(forColumn, refColumn);
        }

        public static IAlterTableColumnOptionOrAddColumnOrAlterColumnSyntax WithAddedDateColumn(this IAlterTableAddColumnOrAlterColumnSyntax table)
        {
            return table.AddColumn(nameof(IAdded.AddedDate)).AsDateTime().Nullable();
        }

        public static IAlterTableColumnOptionOrAddColumnOrAlterColumnSyntax WithModifiedByColumn(this IAlterTableAddColumnOrAlterColumnSyntax table, string forColumn = "User", string refColumn = "Id")
        {
            return table.AddColumn(nameof(IModified.ModifiedBy)).AsInt32().Nullable().ForeignKey(forColumn, refColumn);
        }

        public static IAlterTableColumnOptionOrAddColumnOrAlterColumnSyntax WithModifiedDateColumn(this IAlterTableAddColumnOrAlterColumnSyntax table)
        {
            return table.AddColumn(nameof(IModified.ModifiedDate)).AsDateTime().Nullable();
        }

        /// <summary>
        /// nvarchar(max).
        /// </summary>
        public static ICreateTableColumnOptionOrWithColumnSyntax AsMaxString(this ICreateTableColumnAsTypeSyntax column)
        {
            return column.AsString(int.MaxValue);
        }

        /// <summary>
        /// Adds a geography column, which FluentMigrator's column types do not offer, as raw SQL.
        /// </summary>
        public static void AlterTableAddGeography(this IExecuteExpressionRoot execute, string table, string column, bool isNullable)
        {
            // The schema is fixed to dbo. For example, table Store, column LocationPoint and
            // isNullable true give ALTER TABLE [dbo].[Store] ADD [LocationPoint] geography NULL;
            execute.Sql($"ALTER TABLE [dbo].{QuoteName(table)} ADD {QuoteName(column)} geography {(isNullable ? "NULL" : "NOT NULL")};");
        }

        private static string QuoteName(string name)
        {
            // Doubles each closing bracket the way T-SQL QUOTENAME does, so a]b becomes [a]]b] and
            // the name cannot end the identifier early.
            return "[" + name.Replace("]", "]]") + "]";
        }
    }
}
