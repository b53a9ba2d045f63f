// Stand-in: turns the command trees of Entity Framework 6 into SQLite SQL for the SQLite provider
// stand-in. It knows the shapes that the data layer's jobs produce: queries (scan, filter,
// projection, sort, limit and grouping with a count), inserts, updates and deletes. Every value
// goes into the command as a parameter; any other expression kind throws NotSupportedException.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;

namespace SqliteEntityProvider
{
    internal class SqlGenerator
    {
        private readonly DbCommand command;

        public SqlGenerator(DbCommand command)
        {
            this.command = command;
        }

        public string Generate(DbCommandTree tree)
        {
            // The tree's own parameters keep their names without '@': EF copies the values into the
            // store command by name, while the SQL text refers to them as @name.
            foreach (KeyValuePair<string, TypeUsage> parameter in tree.Parameters)
            {
                AddParameter(parameter.Key, null);
            }
            switch (tree.CommandTreeKind)
            {
                case DbCommandTreeKind.Query:
                    return Select(((DbQueryCommandTree)tree).Query);
                case DbCommandTreeKind.Insert:
                    var insert = (DbInsertCommandTree)tree;
                    // Store-generated values are refused here, while EF6's SQL Server provider
                    // reads them back after the insert or update.
                    NoReturning(insert.Returning);
                    IEnumerable<DbSetClause> values = insert.SetClauses.Cast<DbSetClause>();
                    return "INSERT INTO " + Table(insert.Target.Expression)
                        + " (" + string.Join(", ", values.Select(c => Quote(((DbPropertyExpression)c.Property).Property.Name))) + ")"
                        + " VALUES (" + string.Join(", ", values.Select(c => Sql(c.Value))) + ")";
                case DbCommandTreeKind.Update:
                    var update = (DbUpdateCommandTree)tree;
                    NoReturning(update.Returning);
                    return "UPDATE " + Table(update.Target.Expression) + " AS " + Quote(update.Target.VariableName)
                        + " SET " + string.Join(", ", update.SetClauses.Cast<DbSetClause>().Select(c => Quote(((DbPropertyExpression)c.Property).Property.Name) + " = " + Sql(c.Value)))
                        + " WHERE " + Sql(update.Predicate);
                case DbCommandTreeKind.Delete:
                    var delete = (DbDeleteCommandTree)tree;
                    return "DELETE FROM " + Table(delete.Target.Expression) + " AS " + Quote(delete.Target.VariableName)
                        + " WHERE " + Sql(delete.Predicate);
                default:
                    // Function command trees, which EF uses for stored procedure mappings, throw
                    // here instead of becoming a call.
                    throw new NotSupportedException("SQLite stand-in: command tree " + tree.CommandTreeKind);
            }
        }

        // A whole SELECT statement for an expression whose result is a collection of rows.
        private string Select(DbExpression expression)
        {
            // Only these six row-set shapes become SQL. Joins, Skip, Distinct and unions throw,
            // while EF's own providers translate them.
            switch (expression.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                    return "SELECT * FROM " + Table(expression);
                case DbExpressionKind.Filter:
                    var filter = (DbFilterExpression)expression;
                    return "SELECT * FROM " + From(filter.Input) + " WHERE " + Sql(filter.Predicate);
                case DbExpressionKind.Project:
                    var project = (DbProjectExpression)expression;
                    return "SELECT " + Columns(project.Projection) + " FROM " + From(project.Input);
                case DbExpressionKind.Sort:
                    var sort = (DbSortExpression)expression;
                    return "SELECT * FROM " + From(sort.Input) + " ORDER BY "
                        + string.Join(", ", sort.SortOrder.Select(k => Sql(k.Expression) + (k.Ascending ? " ASC" : " DESC")));
                case DbExpressionKind.Limit:
                    var limit = (DbLimitExpression)expression;
                    return Select(limit.Argument) + " LIMIT " + Sql(limit.Limit);
                case DbExpressionKind.GroupBy:
                    var groupBy = (DbGroupByExpression)expression;
                    IList<EdmProperty> names = ((RowType)((CollectionType)groupBy.ResultType.EdmType).TypeUsage.EdmType).Properties;
                    IEnumerable<string> columns = groupBy.Keys.Select(Sql).Concat(groupBy.Aggregates.Select(Aggregate))
                        .Select((column, i) => column + " AS " + Quote(names[i].Name));
                    string from = "SELECT " + string.Join(", ", columns) + " FROM " + Table(groupBy.Input.Expression, groupBy.Input.VariableName);
                    return groupBy.Keys.Count == 0 ? from : from + " GROUP BY " + string.Join(", ", groupBy.Keys.Select(Sql));
                default:
                    throw new NotSupportedException("SQLite stand-in: expression " + expression.ExpressionKind);
            }
        }

        private string From(DbExpressionBinding binding)
        {
            return Table(binding.Expression, binding.VariableName);
        }

        private string Table(DbExpression expression, string alias)
        {
            string source = expression.ExpressionKind == DbExpressionKind.Scan ? Table(expression) : "(" + Select(expression) + ")";
            return source + " AS " + Quote(alias);
        }

        private static string Table(DbExpression scan)
        {
            EntitySetBase set = ((DbScanExpression)scan).Target;
            return Quote((set as EntitySet)?.Table ?? set.Name);
        }

        private string Columns(DbExpression projection)
        {
            if (projection.ExpressionKind != DbExpressionKind.NewInstance)
            {
                throw new NotSupportedException("SQLite stand-in: projection " + projection.ExpressionKind);
            }
            var row = (DbNewInstanceExpression)projection;
            IList<EdmProperty> names = ((RowType)row.ResultType.EdmType).Properties;
            return string.Join(", ", row.Arguments.Select((argument, i) => Sql(argument) + " AS " + Quote(names[i].Name)));
        }

        private string Aggregate(DbAggregate aggregate)
        {
            var function = aggregate as DbFunctionAggregate;
            // Only a plain COUNT is accepted. Sum, Max, Min, Average and DISTINCT counts throw,
            // while EF's own providers translate them.
            if (function == null || function.Distinct || function.Function.Name != "Count")
            {
                throw new NotSupportedException("SQLite stand-in: aggregate " + (function == null ? aggregate.GetType().Name : function.Function.Name));
            }
            return "COUNT(" + Sql(aggregate.Arguments[0]) + ")";
        }

        // A scalar expression.
        private string Sql(DbExpression expression)
        {
            // Arithmetic, casts, LIKE, CASE and canonical functions throw here, while EF's own
            // providers turn them into SQL.
            switch (expression.ExpressionKind)
            {
                case DbExpressionKind.Property:
                    var property = (DbPropertyExpression)expression;
                    if (property.Instance.ExpressionKind != DbExpressionKind.VariableReference)
                    {
                        throw new NotSupportedException("SQLite stand-in: property of " + property.Instance.ExpressionKind);
                    }
                    return Quote(((DbVariableReferenceExpression)property.Instance).VariableName) + "." + Quote(property.Property.Name);
                case DbExpressionKind.Constant:
                    string name = "p" + command.Parameters.Count;
                    AddParameter(name, ((DbConstantExpression)expression).Value);
                    return "@" + name;
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)expression).ParameterName;
                case DbExpressionKind.Null:
                    return "NULL";
                case DbExpressionKind.IsNull:
                    return "(" + Sql(((DbIsNullExpression)expression).Argument) + " IS NULL)";
                case DbExpressionKind.Not:
                    return "(NOT " + Sql(((DbNotExpression)expression).Argument) + ")";
                case DbExpressionKind.And:
                    return Binary((DbBinaryExpression)expression, "AND");
                case DbExpressionKind.Or:
                    return Binary((DbBinaryExpression)expression, "OR");
                case DbExpressionKind.Equals:
                    return Binary((DbBinaryExpression)expression, "=");
                case DbExpressionKind.NotEquals:
                    return Binary((DbBinaryExpression)expression, "<>");
                case DbExpressionKind.LessThan:
                    return Binary((DbBinaryExpression)expression, "<");
                case DbExpressionKind.LessThanOrEquals:
                    return Binary((DbBinaryExpression)expression, "<=");
                case DbExpressionKind.GreaterThan:
                    return Binary((DbBinaryExpression)expression, ">");
                case DbExpressionKind.GreaterThanOrEquals:
                    return Binary((DbBinaryExpression)expression, ">=");
                default:
                    throw new NotSupportedException("SQLite stand-in: expression " + expression.ExpressionKind);
            }
        }

        private string Binary(DbBinaryExpression expression, string op)
        {
            return "(" + Sql(expression.Left) + " " + op + " " + Sql(expression.Right) + ")";
        }

        private void AddParameter(string name, object value)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value;
            command.Parameters.Add(parameter);
        }

        private static void NoReturning(DbExpression returning)
        {
            if (returning != null)
            {
                throw new NotSupportedException("SQLite stand-in: store-generated values");
            }
        }

        private static string Quote(string name)
        {
            return "\"" + name + "\"";
        }
    }
}
