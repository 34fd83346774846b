// Stand-in EF6 provider for PostgreSQL (none is served): the sign-up insert and read, run by Npgsql.
using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.SqlServer;
using System.Linq;
using Npgsql;

namespace Departments.Stubs
{
    public class NpgsqlConfiguration : DbConfiguration
    {
        public NpgsqlConfiguration()
        {
            SetProviderFactory("Npgsql", NpgsqlFactory.Instance);
            SetProviderServices("Npgsql", new NpgsqlServices());
        }
    }

    class NpgsqlServices : DbProviderServices
    {
        /// <summary>
        /// Fixed token "2008" with SQL Server's manifest, unlike the Npgsql provider, which derives
        /// both from PostgreSQL.
        /// </summary>
        protected override string GetDbProviderManifestToken(DbConnection connection) => "2008";

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) => SqlProviderServices.Instance.GetProviderManifest(manifestToken);

        /// <summary>
        /// Handles only inserts and plain single-table selects; other trees fail on a cast, unlike
        /// the Npgsql provider.
        /// </summary>
        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            string Name(DbExpression e) => ((DbPropertyExpression)e).Property.Name;
            string Names(DbExpression row) => "\"" + string.Join("\",\"", ((DbNewInstanceExpression)row).Arguments.Select(Name)) + "\"";
            string Table(DbExpressionBinding b) => "\"" + ((DbScanExpression)b.Expression).Target.Name + "\"";
            var command = new NpgsqlCommand();
            if (commandTree is DbInsertCommandTree insert)
            {
                foreach (DbSetClause s in insert.SetClauses)
                    command.Parameters.AddWithValue(Name(s.Property), (s.Value as DbConstantExpression)?.Value ?? DBNull.Value);
                var columns = command.Parameters.Select(p => p.ParameterName);
                command.CommandText = $"INSERT INTO {Table(insert.Target)} (\"{string.Join("\",\"", columns)}\") VALUES (@{string.Join(",@", columns)}) RETURNING {Names(insert.Returning)}";
            }
            else
            {
                var project = (DbProjectExpression)((DbQueryCommandTree)commandTree).Query;
                command.CommandText = $"SELECT {Names(project.Projection)} FROM {Table(project.Input)}";
            }
            return CreateCommandDefinition(command);
        }
    }
}
