/*
 * Supplies SQLite-backed connections, commands and data adapters to the DbProvider base, which
 * receives the connection string and a date format string. Each constructor also builds a pool
 * whose factory wraps a new SqliteConnection for that same connection string.
 */
using System;
using System.Data;
using Mono.Data.Sqlite;
using PricingApiData;
using CodeProject.ObjectPool;

namespace PricingSqlite
{
    public class SqliteDbProvider : DbProvider
    {
        /// <summary>
        /// Wraps one SqliteConnection so the object pool can hold it; the connection is only
        /// constructed here, not opened.
        /// </summary>
        public class SQLConnectionObject : PooledObject
        {
            public SQLConnectionObject(String connectionString) { Connection = new SqliteConnection(connectionString); }
            public SqliteConnection Connection { get; set; }
        }
        private ObjectPool<SQLConnectionObject> connectionPool;

        /// <summary>
        /// Defaults the date format string to year-month-day.
        /// </summary>
        public SqliteDbProvider(String connectionString)
            : base(connectionString, "yyyy-MM-dd")
        {
            this.connectionPool = new ObjectPool<SQLConnectionObject>(3, 5, () => new SQLConnectionObject(this.ConnectionString));
        }

        public SqliteDbProvider(String connectionString, string dateFormatString)
            : base(connectionString, dateFormatString)
        {
            this.connectionPool = new ObjectPool<SQLConnectionObject>(3, 5, CreateSqlConnectionObject);
        }

        public override IDbConnection CreateConnection()
        {
            // Callers get a new SqliteConnection on each call and dispose it themselves.
            return new SqliteConnection(this.ConnectionString);
        }

        public override IDbCommand CreateCommand()
        {
            return new SqliteCommand();
        }

        /// <summary>
        /// The command comes from the given connection, so it is already bound to it, unlike the
        /// parameterless overload's command.
        /// </summary>
        public override IDbCommand CreateCommand(IDbConnection connection)
        {
            return connection.CreateCommand();
        }

        public override IDbDataAdapter CreateDataAdapter()
        {
            return new SqliteDataAdapter();
        }

        /// <summary>
        /// Pool factory for the two-argument constructor; it yields the same wrapper as the lambda
        /// in the other constructor.
        /// </summary>
        private SQLConnectionObject CreateSqlConnectionObject()
        {
            return new SQLConnectionObject(this.ConnectionString); 
        }
    }
}
