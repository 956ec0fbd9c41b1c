// Stand-in for EntityFramework6.Npgsql, the Entity Framework 6 provider for PostgreSQL, which no
// registry here serves. It registers for the invariant name Npgsql, knows the four store types of
// src/Models/Recruitify.ssdl, writes SQL for just the query trees that the model's queries produce
// and runs it with the real Npgsql package; any other tree throws NotSupportedException.
namespace Npgsql
{
    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Data.Entity.Core.Common;
    using System.Data.Entity.Core.Common.CommandTrees;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.IO;
    using System.Linq;
    using System.Xml;

    public class NpgsqlServices : DbProviderServices
    {
        public static readonly NpgsqlServices Instance = new NpgsqlServices();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var query = commandTree as DbQueryCommandTree;
            if (query == null)
            {
                // Only read queries are written here: insert, update, delete and function trees
                // throw, whereas the EF6 Npgsql provider generates SQL for them.
                throw new NotSupportedException(commandTree.CommandTreeKind.ToString());
            }
            var command = new NpgsqlCommand();
            command.CommandText = new SqlWriter(command).Select(query.Query);
            foreach (var parameter in commandTree.Parameters)
            {
                command.Parameters.Add(new NpgsqlParameter { ParameterName = parameter.Key });
            }
            return CreateCommandDefinition(command);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // This is a fixed token and no connection is opened; the EF6 Npgsql provider derives
            // the token from the server version of the connection.
            return "15";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new NpgsqlManifest();
        }
    }

    internal class NpgsqlManifest : DbXmlEnabledProviderManifest
    {
        private const string Types =
            "<ProviderManifest Namespace=\"Npgsql\" xmlns=\"http://schemas.microsoft.com/ado/2006/04/edm/providermanifest\"><Types>" +
            "<Type Name=\"int4\" PrimitiveTypeKind=\"Int32\" /><Type Name=\"float8\" PrimitiveTypeKind=\"Double\" />" +
            "<Type Name=\"text\" PrimitiveTypeKind=\"String\"><FacetDescriptions><MaxLength DefaultValue=\"1073741823\" Constant=\"true\" />" +
            "<Unicode DefaultValue=\"true\" Constant=\"true\" /><FixedLength DefaultValue=\"false\" Constant=\"true\" /></FacetDescriptions></Type>" +
            "<Type Name=\"timestamp\" PrimitiveTypeKind=\"DateTime\"><FacetDescriptions><Precision DefaultValue=\"6\" Constant=\"true\" />" +
            "</FacetDescriptions></Type>" +
            "</Types><Functions /></ProviderManifest>";

        public NpgsqlManifest()
            : base(XmlReader.Create(new StringReader(Types)))
        {
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            var edmType = PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind);
            return edmType.PrimitiveTypeKind == PrimitiveTypeKind.String
                ? TypeUsage.CreateStringTypeUsage(edmType, true, false)
                : TypeUsage.CreateDefaultTypeUsage(edmType);
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            // This always throws, while the EF6 Npgsql manifest maps EDM types such as Int32 or
            // String to PostgreSQL store types.
            throw new NotSupportedException(edmType.EdmType.Name);
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            throw new NotSupportedException(informationType);
        }
    }

    /// <summary>
    /// Writes each relational node as a SELECT over its input; constants become command parameters.
    /// </summary>
    internal class SqlWriter
    {
        private static readonly Dictionary<DbExpressionKind, string> Operators = new Dictionary<DbExpressionKind, string>
        {
            { DbExpressionKind.Equals, "=" }, { DbExpressionKind.NotEquals, "<>" },
            { DbExpressionKind.LessThan, "<" }, { DbExpressionKind.LessThanOrEquals, "<=" },
            { DbExpressionKind.GreaterThan, ">" }, { DbExpressionKind.GreaterThanOrEquals, ">=" },
            { DbExpressionKind.And, "AND" }, { DbExpressionKind.Or, "OR" },
        };

        private readonly NpgsqlCommand command;

        public SqlWriter(NpgsqlCommand command)
        {
            this.command = command;
        }

        public string Select(DbExpression expression)
        {
            switch (expression.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                    return "SELECT * FROM " + From(expression);
                case DbExpressionKind.Filter:
                    var filter = (DbFilterExpression)expression;
                    return "SELECT * FROM " + From(filter.Input) + " WHERE " + Scalar(filter.Predicate);
                case DbExpressionKind.Project:
                    var project = (DbProjectExpression)expression;
                    return "SELECT " + Columns(project.Projection) + " FROM " + From(project.Input);
                case DbExpressionKind.Limit:
                    var limit = (DbLimitExpression)expression;
                    return Select(limit.Argument) + " LIMIT " + Scalar(limit.Limit);
                case DbExpressionKind.NewInstance:
                    var rows = ((DbNewInstanceExpression)expression).Arguments;
                    if (rows.Count == 1)
                    {
                        return "SELECT " + Scalar(rows[0]);
                    }
                    break;
            }
            // Sorting, joins, grouping and other expression kinds throw here, while the EF6 Npgsql
            // SQL generator handles them.
            throw new NotSupportedException(expression.ExpressionKind.ToString());
        }

        private string From(DbExpressionBinding input)
        {
            return From(input.Expression) + " AS " + Quote(input.VariableName);
        }

        private string From(DbExpression input)
        {
            var scan = input as DbScanExpression;
            return scan == null
                ? "(" + Select(input) + ")"
                : Quote(scan.Target.Schema) + "." + Quote(scan.Target.Table ?? scan.Target.Name);
        }

        private string Columns(DbExpression projection)
        {
            var row = projection as DbNewInstanceExpression;
            if (row == null || !(row.ResultType.EdmType is RowType))
            {
                throw new NotSupportedException(projection.ExpressionKind.ToString());
            }
            var names = ((RowType)row.ResultType.EdmType).Properties;
            return string.Join(", ", row.Arguments.Select((argument, i) => Scalar(argument) + " AS " + Quote(names[i].Name)));
        }

        private string Scalar(DbExpression expression)
        {
            string op;
            if (Operators.TryGetValue(expression.ExpressionKind, out op))
            {
                var binary = (DbBinaryExpression)expression;
                return "(" + Scalar(binary.Left) + " " + op + " " + Scalar(binary.Right) + ")";
            }
            switch (expression.ExpressionKind)
            {
                case DbExpressionKind.Property:
                    var property = (DbPropertyExpression)expression;
                    var variable = property.Instance as DbVariableReferenceExpression;
                    if (variable == null)
                    {
                        break;
                    }
                    return Quote(variable.VariableName) + "." + Quote(property.Property.Name);
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)expression).ParameterName;
                case DbExpressionKind.Constant:
                    var name = "@c" + command.Parameters.Count;
                    command.Parameters.AddWithValue(name.Substring(1), ((DbConstantExpression)expression).Value);
                    return name;
                case DbExpressionKind.Null:
                    return "NULL";
                case DbExpressionKind.Not:
                    return "(NOT " + Scalar(((DbNotExpression)expression).Argument) + ")";
                case DbExpressionKind.IsNull:
                    return "(" + Scalar(((DbIsNullExpression)expression).Argument) + " IS NULL)";
                case DbExpressionKind.In:
                    var inList = (DbInExpression)expression;
                    return "(" + Scalar(inList.Item) + " IN (" + string.Join(", ", inList.List.Select(Scalar)) + "))";
            }
            throw new NotSupportedException(expression.ExpressionKind.ToString());
        }

        private static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }
    }
}
