using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.Data.Common;

namespace PricingApiData
{
    /// <summary>
    /// Subclasses supply the concrete connection, command and data adapter types for one database.
    /// </summary>
    public abstract class DbProvider
    {
        public abstract IDbConnection CreateConnection();
        public abstract IDbCommand CreateCommand();
        public abstract IDbCommand CreateCommand(IDbConnection connection);
        public abstract IDbDataAdapter CreateDataAdapter();

        public string ConnectionString { get; set; }
        public string DateFormatString { get; set; }

        /// <summary>
        /// Uses "yyyy-MM-dd" as the date format when none is given.
        /// </summary>
        public DbProvider(string connectionString)
            : this(connectionString, "yyyy-MM-dd")
        {
        }

        public DbProvider(string connectionString, string dateFormatString)
        {
            this.ConnectionString = connectionString;
            this.DateFormatString = dateFormatString;
        }

        /// <summary>
        /// Факторный метод, который создает подходящий по типу экземпляр библиотеки для
        /// работы с БД. Подходящим типом выбирается тот, который указан в параметре typeName.
        /// </summary>
        /// <returns>экземпляр базы</returns>
        public static DbProvider GetInstance(string typeName, string connectionString)
        {
            // Type.GetType resolves a name without an assembly qualifier only against the calling
            // assembly and mscorlib, so a provider in another assembly needs its
            // assembly-qualified name. The type must have a public constructor taking one string,
            // otherwise CreateInstance throws; a type that is not a DbProvider gives null.
            return (System.Activator.CreateInstance(System.Type.GetType(typeName), connectionString) as DbProvider);
        }

        /// <summary>
        /// Факторный метод, который создает подходящий по типу экземпляр библиотеки для
        /// работы с БД. Подходящим типом выбирается тот, который указан в параметре typeName.
        /// </summary>
        /// <returns>экземпляр базы</returns>
        public static DbProvider GetInstance(string typeName, string connectionString, string dateFormatString)
        {
            // The type must have a public constructor taking two strings, connection string then
            // date format.
            return (System.Activator.CreateInstance(System.Type.GetType(typeName), connectionString, dateFormatString) as DbProvider);
        }
    }
}
