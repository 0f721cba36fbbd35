// Part of the stand-in Entity Framework 6 provider for MariaDB (see MariaDbProviderServices.cs):
// turns the command trees that RedisData.cs produces into MariaDB SQL. Queries: scans, filters,
// projections, ordering (kept on the outermost SELECT), group-by on keys, distinct; comparisons,
// and/or/not, is-null, casts, ToLower, Length and IndexOf. Function trees become stored
// procedure calls, and an insert reads its store-generated key back. Every value is a parameter.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;
using System.Text;
using MySqlConnector;

namespace MariaDb.EntityFramework
{
    internal sealed class SqlGenerator
    {
        private static readonly Dictionary<PrimitiveTypeKind, DbType> DbTypes = new Dictionary<PrimitiveTypeKind, DbType>
        {
            { PrimitiveTypeKind.Boolean, DbType.Boolean },
            { PrimitiveTypeKind.Byte, DbType.Byte },
            { PrimitiveTypeKind.Int32, DbType.Int32 },
            { PrimitiveTypeKind.Int64, DbType.Int64 },
            { PrimitiveTypeKind.Decimal, DbType.Decimal },
            { PrimitiveTypeKind.DateTime, DbType.DateTime },
            { PrimitiveTypeKind.String, DbType.String },
        };

        private static readonly Dictionary<PrimitiveTypeKind, string> CastTypes = new Dictionary<PrimitiveTypeKind, string>
        {
            { PrimitiveTypeKind.Byte, "UNSIGNED" },
            { PrimitiveTypeKind.Int32, "SIGNED" },
            { PrimitiveTypeKind.Int64, "SIGNED" },
            { PrimitiveTypeKind.Decimal, "DECIMAL(65, 10)" },
            { PrimitiveTypeKind.DateTime, "DATETIME" },
            { PrimitiveTypeKind.String, "CHAR" },
        };

        private static readonly Dictionary<DbExpressionKind, string> Operators = new Dictionary<DbExpressionKind, string>
        {
            { DbExpressionKind.Equals, " = " },
            { DbExpressionKind.NotEquals, " <> " },
            { DbExpressionKind.LessThan, " < " },
            { DbExpressionKind.LessThanOrEquals, " <= " },
            { DbExpressionKind.GreaterThan, " > " },
            { DbExpressionKind.GreaterThanOrEquals, " >= " },
            { DbExpressionKind.And, " AND " },
            { DbExpressionKind.Or, " OR " },
        };

        private readonly MySqlCommand _command = new MySqlCommand();

        // SQL alias of each bound variable: a variable whose input is merged into the statement
        // that reads it stands for the alias of that input.
        private readonly Dictionary<string, string> _aliases = new Dictionary<string, string>();

        internal static MySqlCommand CreateCommand(DbCommandTree tree)
        {
            var generator = new SqlGenerator();
            foreach (var parameter in tree.Parameters)
            {
                generator.AddParameter(parameter.Key, parameter.Value, null);
            }
            generator._command.CommandText = generator.Generate(tree);
            return generator._command;
        }

        private string Generate(DbCommandTree tree)
        {
            var query = tree as DbQueryCommandTree;
            if (query != null)
            {
                return Query(query.Query).ToString();
            }
            var function = tree as DbFunctionCommandTree;
            if (function != null)
            {
                var name = function.EdmFunction.StoreFunctionNameAttribute ?? function.EdmFunction.Name;
                return "CALL " + Quote(name) + "(" + string.Join(", ", function.EdmFunction.Parameters.Select(p => "@" + p.Name)) + ")";
            }
            var insert = tree as DbInsertCommandTree;
            if (insert != null)
            {
                return Insert(insert);
            }
            // Only query, function and insert trees become SQL here; update and delete trees throw
            // NotSupportedException, whereas EF6's SQL Server provider generates all of these
            // modification commands.
            throw new NotSupportedException("MariaDB stand-in provider: " + tree.CommandTreeKind + " commands");
        }

        private string Insert(DbInsertCommandTree insert)
        {
            var set = ((DbScanExpression)insert.Target.Expression).Target;
            var clauses = insert.SetClauses.Cast<DbSetClause>().ToList();
            var sql = "INSERT INTO " + Table(set)
                + " (" + string.Join(", ", clauses.Select(c => Quote(((DbPropertyExpression)c.Property).Property.Name))) + ")"
                + " VALUES (" + string.Join(", ", clauses.Select(c => Scalar(c.Value))) + ")";
            var returning = insert.Returning as DbNewInstanceExpression;
            if (returning != null)
            {
                var names = ((RowType)returning.ResultType.EdmType).Properties;
                var columns = returning.Arguments.Select((a, i) => Quote(((DbPropertyExpression)a).Property.Name) + " AS " + Quote(names[i].Name));
                // The inserted row is read back where the first key column equals
                // LAST_INSERT_ID(); EF6's SQL Server provider matches the store-generated key with
                // scope_identity() instead.
                sql += "; SELECT " + string.Join(", ", columns) + " FROM " + Table(set)
                    + " WHERE " + Quote(set.ElementType.KeyMembers[0].Name) + " = LAST_INSERT_ID()";
            }
            return sql;
        }

        private sealed class Select
        {
            internal string Columns;
            internal string From;
            internal string Where;
            internal string GroupBy;
            internal string OrderBy;
            internal bool Distinct;

            // The alias whose rows this statement gives while Columns is null.
            internal string RowAlias;

            public override string ToString()
            {
                var sql = new StringBuilder("SELECT ");
                sql.Append(Distinct ? "DISTINCT " : string.Empty);
                sql.Append(Columns ?? Quote(RowAlias) + ".*");
                sql.Append(" FROM ").Append(From);
                sql.Append(Where == null ? string.Empty : " WHERE " + Where);
                sql.Append(GroupBy == null ? string.Empty : " GROUP BY " + GroupBy);
                sql.Append(OrderBy == null ? string.Empty : " ORDER BY " + OrderBy);
                return sql.ToString();
            }
        }

        /// <summary>
        /// The statement that a bound input starts: the table itself, the input's own statement
        /// where it still gives its input's rows (so ORDER BY stays outermost), else a derived table.
        /// </summary>
        private Select Input(DbExpression input, string variable)
        {
            var scan = input as DbScanExpression;
            if (scan != null)
            {
                _aliases[variable] = variable;
                return new Select { From = Table(scan.Target) + " AS " + Quote(variable), RowAlias = variable };
            }
            var select = Query(input);
            if (select.Columns == null && !select.Distinct)
            {
                _aliases[variable] = select.RowAlias;
                return select;
            }
            _aliases[variable] = variable;
            return new Select { From = "(" + select + ") AS " + Quote(variable), RowAlias = variable };
        }

        private Select Query(DbExpression expression)
        {
            switch (expression.ExpressionKind)
            {
                case DbExpressionKind.Filter:
                    var filter = (DbFilterExpression)expression;
                    var filtered = Input(filter.Input.Expression, filter.Input.VariableName);
                    var predicate = Scalar(filter.Predicate);
                    filtered.Where = filtered.Where == null ? predicate : "(" + filtered.Where + " AND " + predicate + ")";
                    return filtered;
                case DbExpressionKind.Sort:
                    var sort = (DbSortExpression)expression;
                    var sorted = Input(sort.Input.Expression, sort.Input.VariableName);
                    sorted.OrderBy = string.Join(", ", sort.SortOrder.Select(k => Scalar(k.Expression) + (k.Ascending ? " ASC" : " DESC")));
                    return sorted;
                case DbExpressionKind.Project:
                    var project = (DbProjectExpression)expression;
                    var projected = Input(project.Input.Expression, project.Input.VariableName);
                    var projection = (DbNewInstanceExpression)project.Projection;
                    projected.Columns = Columns(projection.Arguments.Select(Scalar), projection.ResultType);
                    return projected;
                case DbExpressionKind.GroupBy:
                    var group = (DbGroupByExpression)expression;
                    // A group-by with aggregates throws here, whereas a full provider such as SQL
                    // Server's translates aggregates like COUNT and SUM.
                    if (group.Aggregates.Count > 0)
                    {
                        throw new NotSupportedException("MariaDB stand-in provider: aggregates");
                    }
                    var grouped = Input(group.Input.Expression, group.Input.VariableName);
                    var keys = group.Keys.Select(Scalar).ToList();
                    grouped.GroupBy = string.Join(", ", keys);
                    grouped.Columns = Columns(keys, ((CollectionType)group.ResultType.EdmType).TypeUsage);
                    return grouped;
                case DbExpressionKind.Distinct:
                    var distinct = Query(((DbDistinctExpression)expression).Argument);
                    distinct.Distinct = true;
                    return distinct;
                default:
                    throw new NotSupportedException("MariaDB stand-in provider: " + expression.ExpressionKind);
            }
        }

        private static string Columns(IEnumerable<string> values, TypeUsage rowType)
        {
            var names = ((RowType)rowType.EdmType).Properties;
            return string.Join(", ", values.Select((v, i) => v + " AS " + Quote(names[i].Name)));
        }

        private string Scalar(DbExpression expression)
        {
            string op;
            if (Operators.TryGetValue(expression.ExpressionKind, out op))
            {
                var binary = (DbBinaryExpression)expression;
                return "(" + Scalar(binary.Left) + op + Scalar(binary.Right) + ")";
            }
            switch (expression.ExpressionKind)
            {
                case DbExpressionKind.Property:
                    var property = (DbPropertyExpression)expression;
                    var variable = (DbVariableReferenceExpression)property.Instance;
                    return Quote(_aliases[variable.VariableName]) + "." + Quote(property.Property.Name);
                case DbExpressionKind.Constant:
                    var constant = (DbConstantExpression)expression;
                    return "@" + AddParameter("c" + _command.Parameters.Count, constant.ResultType, constant.Value).ParameterName;
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)expression).ParameterName;
                case DbExpressionKind.Null:
                    return "NULL";
                case DbExpressionKind.Not:
                    return "(NOT " + Scalar(((DbNotExpression)expression).Argument) + ")";
                case DbExpressionKind.IsNull:
                    return "(" + Scalar(((DbIsNullExpression)expression).Argument) + " IS NULL)";
                case DbExpressionKind.Cast:
                    var cast = (DbCastExpression)expression;
                    var kind = ((PrimitiveType)cast.ResultType.EdmType).PrimitiveTypeKind;
                    return "CAST(" + Scalar(cast.Argument) + " AS " + CastTypes[kind] + ")";
                case DbExpressionKind.Function:
                    return Function((DbFunctionExpression)expression);
                default:
                    // Any other expression kind throws, including Limit, Skip, joins and Case, all
                    // of which EF6's SQL Server provider translates.
                    throw new NotSupportedException("MariaDB stand-in provider: " + expression.ExpressionKind);
            }
        }

        private string Function(DbFunctionExpression function)
        {
            var arguments = function.Arguments.Select(Scalar).ToList();
            switch (function.Function.NamespaceName + "." + function.Function.Name)
            {
                case "Edm.ToLower":
                    return "LOWER(" + arguments[0] + ")";
                case "Edm.Length":
                    return "CHAR_LENGTH(" + arguments[0] + ")";
                case "Edm.IndexOf":
                    return "LOCATE(" + arguments[0] + ", " + arguments[1] + ")";
                default:
                    // Only ToLower, Length and IndexOf map to SQL here; any other canonical
                    // function throws, where a full provider would translate it.
                    throw new NotSupportedException("MariaDB stand-in provider: function " + function.Function.FullName);
            }
        }

        private MySqlParameter AddParameter(string name, TypeUsage type, object value)
        {
            var parameter = new MySqlParameter { ParameterName = name, Value = value ?? DBNull.Value };
            var primitive = type.EdmType as PrimitiveType;
            DbType dbType;
            if (primitive != null && DbTypes.TryGetValue(primitive.PrimitiveTypeKind, out dbType))
            {
                parameter.DbType = dbType;
            }
            _command.Parameters.Add(parameter);
            return parameter;
        }

        private static string Table(EntitySetBase set)
        {
            var entitySet = set as EntitySet;
            return Quote(entitySet != null && entitySet.Table != null ? entitySet.Table : set.Name);
        }

        private static string Quote(string name)
        {
            return "`" + name.Replace("`", "``") + "`";
        }
    }
}
