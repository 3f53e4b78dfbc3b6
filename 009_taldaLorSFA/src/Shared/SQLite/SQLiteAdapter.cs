/*
 * Wraps one SQLite connection to the app's local database file and gives the DAL classes one
 * shared instance to run SQL through. Each call prepares a statement, binds values to its '?'
 * placeholders by position, steps it and resets it: Execute reports Ok or Error, Query returns
 * rows as object or string arrays, Query<T> fills objects by matching column names to property
 * names, and ExecuteScalar gives the first column of the first row. The array and batch methods
 * run several statements in one transaction, begun only when none is open, rolled back on the
 * first failure and committed at the end. Transaction state is a 0/1 flag shared by every method
 * of the instance. Failures are logged and rethrown unless isThrow is false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Reflection;
using System.Collections.ObjectModel;

using SQLitePCL;

using taldaLor.SFA.Shared.Sync;
using taldaLor.SFA.Shared.Platform;

namespace taldaLor.SFA.Shared.SQLite
{
    /// <summary>
    /// Holds the connection and the transaction flag; the DAL classes reach it through Instance, so
    /// they share one connection and one transaction state.
    /// </summary>
    public class SQLiteAdapter
    {
        /// <summary>
        /// SQLite连接
        /// </summary>
        private SQLiteConnection _connection;

        /// <summary>
        /// 获取SQLite连接
        /// </summary>
        public SQLiteConnection Connection
        {
            // Opens the connection on first use if InitConnection has not run. The file lives in the
            // platform's local folder.
            get { return (this._connection == null) ? (this._connection = new SQLiteConnection(SFAPlatform.Instance.PlatformStorage.GetLocalFilePath(SQLiteHelper.DbName))) : this._connection; }
        }

        /// <summary>
        /// DBOperation实例
        /// </summary>
        private static SQLiteAdapter _instance;

        /// <summary>
        /// DBOperation实例
        /// </summary>
        public static SQLiteAdapter Instance
        {
            // Created on first use and then kept, so every caller of Instance works on this same
            // object and connection.
            get { return (_instance == null) ? (_instance = new SQLiteAdapter()) : _instance; }
        }

        /// <summary>
        /// 初始化连接
        /// </summary>
        public void InitConnection()
        {
            // Replaces any connection the Connection getter opened earlier with a new one on the
            // same file; statements prepared afterwards use the new connection.
            this._connection = new SQLiteConnection(SFAPlatform.Instance.PlatformStorage.GetLocalFilePath(SQLiteHelper.DbName));

            Utility.Log.Info("SQLiteAdapter Init");
        }

        /// <summary>
        /// Execute and the batch methods map a statement's outcome onto these two values; the Query
        /// methods signal failure only by throwing or, with isThrow false, by returning fewer rows.
        /// </summary>
        public enum Result
        {
            Ok,
            Error,
        }

        /// <summary>
        /// Runs one statement that returns no rows; isThrow chooses between rethrowing a failure
        /// and returning Error.
        /// </summary>
        public Result Execute(string sql, object[] bindParams = null, bool isThrow = true)
        {
            Result result = Result.Ok;
            try
            {
                // The statement is disposed when the block ends, also when Bind or Step throws.
                using (ISQLiteStatement statement = Connection.Prepare(sql))
                {
                    //bind the values.
                    if (bindParams != null)
                    {
                        // SQLite numbers placeholders from 1, so bindParams[0] goes to the first
                        // '?'; placeholders left without a value stay NULL.
                        for (int index = 1; index <= bindParams.Length; index++)
                        {
                            statement.Bind(index, bindParams[index - 1]);
                        }
                    }

                    //execute
                    SQLiteResult sr = statement.Step();
                    // Reset and ClearBindings return the statement to its start with no values
                    // bound before it is disposed.
                    statement.Reset();
                    statement.ClearBindings(); // not sure this is required? http://sqlite.org/c3ref/reset.html

                    // Only DONE counts as success: a statement that yields a row, such as a SELECT
                    // run through here, gives ROW and so Error, even though it ran.
                    result = (sr == SQLiteResult.DONE) ? Result.Ok : Result.Error;

                    Utility.Log.Info("Execute sql ：[" + sr + "] " + sql);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged with its SQL; with isThrow the caller receives it,
                // otherwise Error is returned.
                Utility.Log.Exception(ex, sql);
                result = Result.Error;
                if (isThrow) throw;
            }
            return result;
        }

        /// <summary>
        /// Runs the statements in order inside one transaction unless one is already open;
        /// bindParams, when given, must hold one array at each statement's position.
        /// </summary>
        public Result Execute(string[] sqls, IList<object[]> bindParams = null, bool isThrow = true)
        {
            Result result = Result.Ok;
            try
            {
                if (!IsInTransaction) BeginTransaction();//begin

                for (int index = 0; index < sqls.Length; index++)
                {
                    string sql = sqls[index];
                    // An empty entry is skipped but still uses up its position in bindParams.
                    if (string.IsNullOrEmpty(sql)) continue;
                    // These inner calls keep isThrow true, so a failing statement throws into the
                    // catch below rather than returning Error, whatever this call's isThrow is.
                    // Example: with three statements and the second failing, the first is rolled
                    // back with it and the third never runs.
                    Result r = (bindParams == null) ? Execute(sql) : Execute(sql, bindParams[index]);//execute
                    if (r == Result.Error)
                    {
                        result = Result.Error;
                        if (IsInTransaction) Rollback();//rollback
                        return result;
                    }
                }

                // After a successful loop the open transaction is committed, whether it was begun
                // above or was already open on entry.
                if (IsInTransaction) Commit();//commit
            }
            catch (Exception ex)
            {
                // Clears the flag and undoes everything run so far; when no transaction is open
                // nothing is sent.
                Rollback();//rollback
                Utility.Log.Exception(ex, "N/A");
                result = Result.Error;
                if (isThrow) throw;
            }
            return result;
        }

        /// <summary>
        /// Like Execute, but the values come as pairs whose keys are not used: each Value binds by
        /// list position, the first to placeholder 1.
        /// </summary>
        public Result ExecuteParams(string sql, List<KeyValuePair<string, object>> parameters, bool isThrow = true)
        {
            Result result = Result.Ok;
            try
            {
                using (ISQLiteStatement statement = Connection.Prepare(sql))
                {
                    //bind the values.

                    for (int index = 0; index < parameters.Count; index++)
                    {
                        statement.Bind(index + 1, parameters[index].Value);
                    }

                    //execute
                    SQLiteResult sr = statement.Step();
                    statement.Reset();
                    statement.ClearBindings(); // not sure this is required? http://sqlite.org/c3ref/reset.html

                    result = (sr == SQLiteResult.DONE) ? Result.Ok : Result.Error;

                    Utility.Log.Info("Execute sql ：[" + sr + "] " + sql);
                }
            }
            catch (Exception ex)
            {
                Utility.Log.Exception(ex, sql);
                result = Result.Error;
                if (isThrow) throw;
            }
            return result;
        }

        /// <summary>
        /// Reads every row into an object array with one entry per column; a NULL column becomes
        /// "", so a row (5, NULL) comes back as {5, ""}.
        /// </summary>
        public IList<object[]> Query(string sql, object[] bindParams = null, bool isThrow = true)
        {
            IList<object[]> results = new List<object[]>();
            try
            {
                using (ISQLiteStatement statement = Connection.Prepare(sql))
                {
                    //bind the values.
                    if (bindParams != null)
                    {
                        for (int index = 1; index <= bindParams.Length; index++)
                        {
                            statement.Bind(index, bindParams[index - 1]);
                        }
                    }

                    // Step returns ROW for each row and something else, DONE or an error code,
                    // when reading stops, which ends the loop.
                    while (statement.Step() == SQLiteResult.ROW)
                    {
                        object[] vs = new object[statement.DataCount];
                        for (int index = 0; index < statement.DataCount; index++)
                        {
                            vs[index] = (statement[index] == null) ? "" : statement[index];
                        }
                        results.Add(vs);
                    }

                    statement.Reset();
                    statement.ClearBindings(); // not sure this is required? http://sqlite.org/c3ref/reset.html

                    Utility.Log.Info("Query sql ：" + sql);
                }
            }
            catch (Exception ex)
            {
                Utility.Log.Exception(ex, sql);
                // With isThrow false the rows read before the failure are returned, an empty list
                // when the prepare itself failed.
                if (isThrow) throw;
            }

            return results;
        }

        /// <summary>
        /// Same as Query, but each value is turned into text, so an integer column 5 comes back as
        /// "5" and NULL as "".
        /// </summary>
        public IList<string[]> QueryStringList(string sql, object[] bindParams = null, bool isThrow = true)
        {
            IList<string[]> results = new List<string[]>();
            try
            {
                using (ISQLiteStatement statement = Connection.Prepare(sql))
                {
                    //bind the values.
                    if (bindParams != null)
                    {
                        for (int index = 1; index <= bindParams.Length; index++)
                        {
                            statement.Bind(index, bindParams[index - 1]);
                        }
                    }

                    while (statement.Step() == SQLiteResult.ROW)
                    {
                        string[] vs = new string[statement.DataCount];
                        for (int index = 0; index < statement.DataCount; index++)
                        {
                            vs[index] = statement[index] == null ? "" : statement[index].ToString();
                        }
                        results.Add(vs);
                    }

                    statement.Reset();
                    statement.ClearBindings(); // not sure this is required? http://sqlite.org/c3ref/reset.html

                    Utility.Log.Info("Query sql ：" + sql);
                }
            }
            catch (Exception ex)
            {
                Utility.Log.Exception(ex, sql);
                if (isThrow) throw;
            }

            return results;
        }

        /// <summary>
        /// Builds one T per row by matching each column's name, case-sensitively, to a property of
        /// T; this is why the DAL queries alias columns with AS, and a column with no matching
        /// property is ignored.
        /// </summary>
        public ObservableCollection<T> Query<T>(string sql, object[] bindParams = null, bool isThrow = true) where T : new()
        {
            List<T> results = new List<T>();
            Type type = typeof(T);
            // The property list is read once per call and searched for every column of every row.
            var properties = type.GetRuntimeProperties();
            try
            {
                using (ISQLiteStatement statement = Connection.Prepare(sql))
                {
                    //bind the values.
                    if (bindParams != null)
                    {
                        for (int index = 1; index <= bindParams.Length; index++)
                        {
                            statement.Bind(index, bindParams[index - 1]);
                        }
                    }
                    string columnName = "";
                    while (statement.Step() == SQLiteResult.ROW)
                    {
                        // For a reference type T, default(T) is null, so a fresh object is made
                        // for each row.
                        var obj = default(T) != null ? default(T) : new T();

                        for (int index = 0; index < statement.DataCount; index++)
                        {
                            columnName = statement.ColumnName(index);
                            //1.Get instance
                            var finfo = properties.FirstOrDefault(p => p.Name == columnName);//先找属性
                            if (finfo == null) continue;

                            //2.Set value with case.
                            #region Set Value
                            //1.String
                            if (finfo.PropertyType == typeof(string))
                            {
                                // String properties take the text form, with NULL as "".
                                finfo.SetValue(obj, statement[index] == null ? "" : statement[index].ToString());
                                continue;
                            }

                            //2.DateTime
                            if (finfo.PropertyType == typeof(DateTime) || finfo.PropertyType == typeof(DateTime?))
                            {
                                var oldValue = DateTime.MinValue;
                                // Typed properties are set only when the text parses; otherwise
                                // the value the constructor gave is kept. Example: an int property
                                // with column text "abc" stays as constructed, while "12" sets 12.
                                var result = DateTime.TryParse(statement[index] == null ? "" : statement[index].ToString(), out oldValue);
                                if (result) finfo.SetValue(obj, oldValue);
                                continue;
                            }

                            //3.Bool
                            if (finfo.PropertyType == typeof(bool) || finfo.PropertyType == typeof(bool?))
                            {
                                var oldValue = false;
                                // bool.TryParse accepts only "true" or "false" in any letter case,
                                // so a column holding 1 leaves the property unset.
                                var result = bool.TryParse(statement[index] == null ? "" : statement[index].ToString(), out oldValue);
                                if (result) finfo.SetValue(obj, oldValue);
                                continue;
                            }

                            //4.Short
                            if (finfo.PropertyType == typeof(short) || finfo.PropertyType == typeof(short?))
                            {
                                var oldValue = (short)-1;
                                var result = short.TryParse(statement[index] == null ? "" : statement[index].ToString(), out oldValue);
                                if (result) finfo.SetValue(obj, oldValue);
                                continue;
                            }

                            //5.Int
                            if (finfo.PropertyType == typeof(int) || finfo.PropertyType == typeof(int?))
                            {
                                var oldValue = -1;
                                var result = int.TryParse(statement[index] == null ? "" : statement[index].ToString(), out oldValue);
                                if (result) finfo.SetValue(obj, oldValue);
                                continue;
                            }

                            //6.Long
                            if (finfo.PropertyType == typeof(long) || finfo.PropertyType == typeof(long?))
                            {
                                var oldValue = (long)-1;
                                var result = long.TryParse(statement[index] == null ? "" : statement[index].ToString(), out oldValue);
                                if (result) finfo.SetValue(obj, oldValue);
                                continue;
                            }

                            //8.Double
                            if (finfo.PropertyType == typeof(double) || finfo.PropertyType == typeof(double?))
                            {
                                var oldValue = (double)-1;
                                var result = double.TryParse(statement[index] == null ? "" : statement[index].ToString(), out oldValue);
                                if (result) finfo.SetValue(obj, oldValue);
                                continue;
                            }

                            //9.Decimal
                            if (finfo.PropertyType == typeof(decimal) || finfo.PropertyType == typeof(decimal?))
                            {
                                var oldValue = (decimal)-1;
                                var result = decimal.TryParse(statement[index] == null ? "" : statement[index].ToString(), out oldValue);
                                if (result) finfo.SetValue(obj, oldValue);
                                continue;
                            }

                            //10.Enum
                            if (finfo.PropertyType == typeof(Enum) || (Nullable.GetUnderlyingType(finfo.PropertyType) ?? finfo.PropertyType).GetTypeInfo().BaseType == typeof(Enum))
                            {
                                try
                                {
                                    // Enum.Parse accepts a member name or a number as text; a NULL
                                    // column makes ToString throw, and that or an unknown name
                                    // lands in the catch.
                                    var oldValue = Enum.Parse(Nullable.GetUnderlyingType(finfo.PropertyType) ?? finfo.PropertyType, statement[index].ToString());
                                    if (oldValue != null) finfo.SetValue(obj, oldValue);
                                }
                                catch
                                {
                                    finfo.SetValue(obj, null);
                                }
                                continue;
                            }

                            //11.Guid
                            if (finfo.PropertyType == typeof(Guid) || finfo.PropertyType == typeof(Guid?))
                            {
                                Guid oldValue;
                                var result = Guid.TryParse(statement[index] == null ? "" : statement[index].ToString(), out oldValue);
                                if (result) finfo.SetValue(obj, oldValue);
                                continue;
                            }

                            // Any other property type gets the column's text.
                            finfo.SetValue(obj, statement[index] == null ? "" : statement[index].ToString());
                            #endregion
                        }

                        results.Add(obj);
                    }

                    statement.Reset();
                    statement.ClearBindings(); // not sure this is required? http://sqlite.org/c3ref/reset.html

                    Utility.Log.Info("Query sql ：" + sql);
                }
            }
            catch (Exception ex)
            {
                Utility.Log.Exception(ex, sql);
                if (isThrow) throw;
            }

            // The rows are collected in a list and wrapped in one collection at the end, also when
            // isThrow false cut the reading short.
            return new ObservableCollection<T>(results);
        }

        /// <summary>
        /// Returns string.Empty when no row comes back; since Query turns NULL into "", a NULL
        /// first value also reads as "". Example: SELECT COUNT(*) over three matching rows gives
        /// "3".
        /// </summary>
        public string ExecuteScalar(string sql, object[] bindParams = null, bool isThrow = true)
        {
            string result = string.Empty;
            try
            {
                // Query is told to throw, so its failure reaches this catch, where this call's
                // isThrow decides; the failure is logged by both.
                var dataObj = this.Query(sql, bindParams, true);
                if (dataObj != null && dataObj.Count > 0)
                {
                    result = dataObj[0][0] != null ? dataObj[0][0].ToString() : null;
                }

                Utility.Log.Info("Query sql ：" + sql);
            }
            catch (Exception ex)
            {
                Utility.Log.Exception(ex, sql);
                if (isThrow) throw;
            }

            return result;
        }

        /// <summary>
        /// Same as the overload above, with the values taken from the pairs' Value in list order;
        /// keys are ignored.
        /// </summary>
        public string ExecuteScalar(string sql, List<KeyValuePair<string, object>> parameters, bool isThrow = true)
        {
            string result = string.Empty;
            try
            {
                var bindParams = new object[parameters.Count];
                for (int i = 0; i < parameters.Count; i++)
                {
                    bindParams[i] = parameters[i].Value;
                }
                var dataObj = this.Query(sql, bindParams, true);
                if (dataObj != null && dataObj.Count > 0)
                {
                    result = dataObj[0][0] != null ? dataObj[0][0].ToString() : null;
                }

                Utility.Log.Info("Query sql ：" + sql);
            }
            catch (Exception ex)
            {
                Utility.Log.Exception(ex, sql);
                if (isThrow) throw;
            }

            return result;
        }

        /// <summary>
        /// 同时执行多条查询语句及插入语句(执行器方式)
        /// </summary>
        /// <param name="updateSqLs"></param>
        /// <param name="updateRecTimeSqLs"></param>
        /// <param name="isThrow"></param>
        /// <returns></returns>
        public Result ExecuteBatch(List<DownloadSyncDataExcuteEntity> updateSqLs, string[] updateRecTimeSqLs, bool isThrow = true)
        {
            Result result = Result.Ok;
            try
            {
                // Table statements and timestamp statements share this one transaction, so both
                // are committed or rolled back together.
                if (!IsInTransaction) BeginTransaction();//begin

                string[] sqls = new string[updateSqLs.Count];
                IList<object[]> bindParams = new List<object[]>();
                // Turns each entity into its SQL and a value array in parameter order, so sqls[i]
                // and bindParams[i] belong together; an entity with no parameters gives an empty
                // array.
                for (int i = 0; i < updateSqLs.Count; i++)
                {
                    var item = updateSqLs[i];
                    sqls[i] = item.SQLForExecute;
                    var bindParameter = new object[item.SQLParameters.Count];
                    for (int j = 0; j < item.SQLParameters.Count; j++)
                    {
                        bindParameter[j] = item.SQLParameters[j].Value;
                    }
                    bindParams.Add(bindParameter);
                }

                //执行sql for 表数据
                for (int index = 0; index < sqls.Length; index++)
                {
                    string sql = sqls[index];
                    if (string.IsNullOrEmpty(sql)) continue;
                    // Unlike Execute(string[]), this call's isThrow is passed down: with isThrow
                    // false a failing statement returns Error, which rolls back and returns
                    // without an exception.
                    Result r = (bindParams.Count == 0) ? Execute(sql, null, isThrow) : Execute(sql, bindParams[index], isThrow);//execute
                    if (r == Result.Error)
                    {
                        result = Result.Error;
                        if (IsInTransaction) Rollback();//rollback
                        return result;
                    }
                }

                //执行for 时间戳更新
                for (int index = 0; index < updateRecTimeSqLs.Length; index++)
                {
                    string sql = updateRecTimeSqLs[index];
                    if (string.IsNullOrEmpty(sql)) continue;
                    // The timestamp statements carry no values and run only after every table
                    // statement succeeded.
                    Result r = Execute(sql, null, isThrow);//execute
                    if (r == Result.Error)
                    {
                        result = Result.Error;
                        if (IsInTransaction) Rollback();//rollback
                        return result;
                    }
                }

                if (IsInTransaction) Commit();//commit
            }
            catch (Exception ex)
            {
                // As in Execute(string[]), the open transaction is rolled back.
                Rollback();//rollback
                Utility.Log.Exception(ex, "N/A");
                result = Result.Error;
                if (isThrow) throw;
            }

            return result;
        }

        /// <summary>
        /// 同时执行多条新增记录SQL
        /// </summary>
        /// <param name="sqlList"></param>
        /// <param name="isThrow"></param>
        /// <returns></returns>
        public Result ExecuteBatch(List<string> sqlList, bool isThrow = true)
        {
            Result result = Result.Ok;
            try
            {
                if (!IsInTransaction) BeginTransaction();//begin

                for (int index = 0; index < sqlList.Count; index++)
                {
                    string sql = sqlList[index];
                    if (string.IsNullOrEmpty(sql)) continue;

                    Result r = Execute(sql, null, isThrow);//execute
                    if (r == Result.Error)
                    {
                        result = Result.Error;
                        if (IsInTransaction) Rollback();//rollback
                        return result;
                    }
                }

                if (IsInTransaction) Commit();//commit
            }
            catch (Exception ex)
            {
                Rollback();//rollback
                Utility.Log.Exception(ex, "N/A");
                result = Result.Error;
                if (isThrow) throw;
            }

            return result;
        }

        /// <summary>
        /// 事务处理
        /// </summary>
        /// <returns></returns>
        public bool IsInTransaction
        {
            // True from BeginTransaction until the next Commit or Rollback.
            get { return _transactionDepth > 0; }
        }

        /// <summary>
        /// Only ever 0 or 1: BeginTransaction moves it from 0 to 1, Commit and Rollback set it back
        /// to 0.
        /// </summary>
        private int _transactionDepth;

        private void BeginTransaction()
        {
            // The flag is set before 'begin transaction' runs, so a failure must clear it again
            // below.
            if (Interlocked.CompareExchange(ref _transactionDepth, 1, 0) == 0)
            {
                try
                {
                    Execute("begin transaction");
                }
                catch (Exception ex)
                {
                    // On an SQLite error Rollback both clears the flag and sends ROLLBACK; for any
                    // other exception only the flag is undone.
                    var sqlExp = ex as SQLiteException;
                    if (sqlExp != null)
                    {
                        // It is recommended that applications respond to the errors listed below
                        //    by explicitly issuing a ROLLBACK command.
                        Rollback();
                    }
                    else
                    {
                        Interlocked.Decrement(ref _transactionDepth);
                    }
                    throw;
                }
            }
            else
            {
                // Calling BeginTransaction on an already open transaction is invalid
                throw new InvalidOperationException("Cannot begin a transaction while already in a transaction.");
            }
        }

        private void Rollback()
        {
            // Exchange clears the flag and returns its old value, so ROLLBACK is sent only when a
            // transaction was open; two calls in a row send it once.
            if (Interlocked.Exchange(ref _transactionDepth, 0) > 0)
                Execute("rollback"); 
        }

        private void Commit()
        {
            // The flag is cleared before COMMIT runs, so if the commit throws the adapter already
            // counts as outside a transaction.
            if (Interlocked.Exchange(ref _transactionDepth, 0) != 0) 
                Execute("commit");
        }
    }
}
