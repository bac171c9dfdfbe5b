using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using FluentMigrator;
using FluentMigrator.Expressions;
using FluentMigrator.Runner.Processors;
using Microsoft.Extensions.DependencyInjection;

namespace TorroRex.Entities.Example
{
    /// <summary>
    /// Stands in for the server when there is no connection: FluentMigrator's connectionless processor
    /// prints the SQL, and this wrapper answers the questions a few migrations ask about the schema
    /// (Schema.Table(...).Exists(), Schema.Table(...).Column(...).Exists()) from the tables and
    /// columns that the migrations run so far have created, renamed or dropped.
    /// </summary>
    public class PreviewProcessor : DispatchProxy
    {
        private IMigrationProcessor _inner;
        private HashSet<string> _schema;

        /// <summary>
        /// Makes the runner's processor (the one FluentMigrator picks when there is no connection
        /// string) go through a PreviewProcessor.
        /// </summary>
        /// <param name="schema">Table names and Table.Column names, case-insensitive as in SQL Server.</param>
        public static IServiceCollection AddTo(IServiceCollection services, HashSet<string> schema)
        {
            return services.AddScoped<IProcessorAccessor>(provider => new Accessor
            {
                Processor = Wrap(ActivatorUtilities.CreateInstance<SelectingProcessorAccessor>(provider).Processor, schema)
            });
        }

        private static IMigrationProcessor Wrap(IMigrationProcessor inner, HashSet<string> schema)
        {
            IMigrationProcessor proxy = Create<IMigrationProcessor, PreviewProcessor>();
            PreviewProcessor preview = (PreviewProcessor)proxy;
            preview._inner = inner;
            preview._schema = schema;
            return proxy;
        }

        protected override object Invoke(MethodInfo method, object[] args)
        {
            switch (method.Name)
            {
                case nameof(IQuerySchema.TableExists):
                    return _schema.Contains((string)args[1]);
                case nameof(IQuerySchema.ColumnExists):
                    return _schema.Contains(args[1] + "." + args[2]);
            }
            Track(args?.Length == 1 ? args[0] : null);
            try
            {
                return method.Invoke(_inner, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Throw(e.InnerException);
                throw;
            }
        }

        private void Track(object expression)
        {
            switch (expression)
            {
                case CreateTableExpression e:
                    _schema.Add(e.TableName);
                    _schema.UnionWith(e.Columns.Select(c => e.TableName + "." + c.Name));
                    break;
                case CreateColumnExpression e:
                    _schema.Add(e.TableName + "." + e.Column.Name);
                    break;
                case RenameColumnExpression e:
                    _schema.Remove(e.TableName + "." + e.OldName);
                    _schema.Add(e.TableName + "." + e.NewName);
                    break;
                case DeleteColumnExpression e:
                    _schema.ExceptWith(e.ColumnNames.Select(c => e.TableName + "." + c));
                    break;
                case RenameTableExpression e:
                    List<string> renamed = Take(e.OldName);
                    _schema.UnionWith(renamed.Select(n => e.NewName + n.Substring(e.OldName.Length)));
                    break;
                case DeleteTableExpression e:
                    Take(e.TableName);
                    break;
            }
        }

        /// <summary>
        /// Removes the table and its columns from the schema and returns their names.
        /// </summary>
        private List<string> Take(string table)
        {
            List<string> names = _schema.Where(n => n.Equals(table, StringComparison.OrdinalIgnoreCase)
                || n.StartsWith(table + ".", StringComparison.OrdinalIgnoreCase)).ToList();
            _schema.ExceptWith(names);
            return names;
        }

        private class Accessor : IProcessorAccessor
        {
            public IMigrationProcessor Processor { get; set; }
        }
    }
}
