/*
 * Empty abstract base over FluentMigrator's Migration for migrations to derive from.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations.Helpers;

public abstract class BaseMigration : Migration
{
}
