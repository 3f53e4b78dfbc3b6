/*
 * Loads pricing data from a relational database into an in-memory PricingApi.Model, and can also
 * fill named DataSet tables for callers. Every read goes through loadSql. It opens a connection
 * from the shared DbProvider, runs a SELECT assembled by string concatenation, and passes the open
 * reader to a callback that copies rows into model objects. Calls must follow this order:
 * LoadConfiguration, then LoadCustomerCache, then LoadCustomer, then LoadProductPricingIndex,
 * because each stage looks objects up in collections filled by the stage before. Each stage
 * returns early when its target already holds data, so it loads at most once per model.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;

using System.Data.SqlClient;


namespace PricingApiData
{
    public class ModelController
    {
        /// <summary>
        /// Shared by every query: it supplies connections, commands and data adapters, and its
        /// DateFormatString turns dates into the quoted literals that the WHERE clauses compare
        /// against.
        /// </summary>
        private DbProvider provider = null;

        /// <summary>
        /// Uses a provider the caller already built, so several controllers can share one provider.
        /// </summary>
        public ModelController(DbProvider provider)
        {
            this.provider = provider;
        }

        /// <summary>
        /// Has DbProvider.GetInstance build the provider from a provider type name and a connection
        /// string.
        /// </summary>
        public ModelController(string typeName, string connectionString)
        {
            this.provider = DbProvider.GetInstance(typeName, connectionString);
        }

        /// <summary>
        /// Same as the two-argument form, but also passes a date format string to the provider
        /// factory; the queries format their dates with provider.DateFormatString.
        /// </summary>
        public ModelController(string typeName, string connectionString, string dateFormatString)
        {
            this.provider = DbProvider.GetInstance(typeName, connectionString, dateFormatString);
        }

        /// <summary>
        /// Doubles every single quote so the value can sit between quotes in a SQL literal, e.g.
        /// O'Brien becomes O''Brien; null comes back as null.
        /// </summary>
        private static string escapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Core reader routine: opens a connection, executes selectCommand and hands the live
        /// reader to CallBack. The reader is closed in finally before the using blocks dispose the
        /// command and the connection. Callbacks must therefore consume every row they need inside
        /// the call, because the reader is gone once loadSql returns.
        /// </summary>
        private void loadSql(string tableName, string selectCommand, Action<IDataReader> CallBack)
        {
            using (IDbConnection connection = provider.CreateConnection())
            {
                using (IDbCommand command = provider.CreateCommand(connection))
                {
                    IDataReader reader = null;
                    try
                    {

                        command.Connection = connection;
                        command.CommandText = selectCommand;

                        // The connection has to be open before ExecuteReader; disposing the
                        // connection at the end of the using block closes it again.
                        connection.Open();
                        reader = command.ExecuteReader();

                        // A null CallBack fails this type test, so the query still runs but its
                        // rows are discarded.
                        if (CallBack is Action<IDataReader>)
                        {
                            CallBack.Invoke(reader);
                        }
                    }
                    catch
                    {
                        throw;
                    }
                    finally
                    {
                        // reader stays null when Open or ExecuteReader throws, so this guard lets
                        // finally run without a second exception hiding the first.
                        if (reader != null)
                        {
                            reader.Close();
                            reader.Dispose();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Compared in LoadCustomer with string.Contains against each customer key type's
        /// KeyFields; matching key values are copied into customer.ExtraFields.
        /// </summary>
        public string CustomerExtraFields { get; set; }
        /// <summary>
        /// Comma-separated list of product key type KeyFields names; LoadCustomer turns each name
        /// into one OR term and copies the matching key values into product.ExtraFields.
        /// </summary>
        public string ProductExtraFields { get; set; }

        /// <summary>
        /// Builds SELECT fields FROM table WHERE clause. The clause is inserted verbatim, so
        /// callers must already have escaped or formatted any literals in it.
        /// </summary>
        private void loadTable(string tableName, string fileds, string whereClause, Action<IDataReader> CallBack)
        {
            string selectCommand = "SELECT " + fileds + " FROM " + tableName + " WHERE " + whereClause;
            loadSql(tableName, selectCommand, CallBack);
        }

        /// <summary>
        /// Same as the overload above but without a WHERE, so it reads every row of the table.
        /// </summary>
        private void loadTable(string tableName, string fileds, Action<IDataReader> CallBack)
        {
            string selectCommand = "SELECT " + fileds + " FROM " + tableName;
            loadSql(tableName, selectCommand, CallBack);
        }

        /// <summary>
        /// For queries that are not a simple single-table select, such as joins; the SQL text is
        /// passed through unchanged.
        /// </summary>
        private void loadSql(string sql, Action<IDataReader> CallBack)
        {
            loadSql("", sql, CallBack);
        }

        /// <summary>
        /// Fills a DataSet table instead of calling back. The adapter fills a temporary DataSet
        /// whose first result table carries the default name "Table". That table is renamed, and
        /// any existing table of the same name in the target is removed before Merge. As a result
        /// the new rows replace the old table rather than being merged into it.
        /// </summary>
        private void loadSql(DataSet dataSet, string tableName, string selectCommand)
        {
            using (IDbConnection connection = provider.CreateConnection())
            {
                using (IDbCommand command = provider.CreateCommand())
                {
                    command.Connection = connection;
                    command.CommandText = selectCommand;

                    IDbDataAdapter dataAdapter = provider.CreateDataAdapter();
                    dataAdapter.SelectCommand = command;

                    DataSet dsSubset = new DataSet();
                    dataAdapter.Fill(dsSubset);
                    dsSubset.Tables["Table"].TableName = tableName;

                    // Without this removal, Merge would combine the fresh rows with the previous
                    // contents of the same table.
                    if (dataSet.Tables.Contains(tableName))
                    {
                        dataSet.Tables.Remove(tableName);
                    }
                    dataSet.Merge(dsSubset);

                    // The temporary DataSet is disposed once its tables have been merged into
                    // dataSet.
                    dsSubset.Dispose();
                }
            }

        }

        /// <summary>
        /// SELECT * into a DataSet table with a caller-supplied WHERE clause.
        /// </summary>
        private void loadTable(DataSet dataSet, string tableName, string whereClause)
        {
            string selectCommand = "SELECT * FROM " + tableName + " WHERE " + whereClause;
            loadSql(dataSet, tableName, selectCommand);
        }

        /// <summary>
        /// SELECT * of a whole table into a DataSet table.
        /// </summary>
        private void loadTable(DataSet dataSet, string tableName)
        {
            string selectCommand = "SELECT * FROM " + tableName;
            loadSql(dataSet, tableName, selectCommand);

        }

        /// <summary>
        /// Builds the shared Configuration once per model. The tables load in dependency order
        /// because later rows resolve keys in collections filled earlier. Uom and Output look up
        /// RoundingRules. StepTypeSequence looks up StepTypes and both key-type tables. ProcessStep
        /// looks up Processes and StepTypes. ProcessStepOutput looks up Outputs, Processes and
        /// their Steps.
        /// </summary>
        public void LoadConfiguration(PricingApi.Model model)
        {
            // Any existing Configuration makes this a no-op. The new Configuration is attached to
            // the model before the tables load, so if a load throws partway, later calls keep that
            // partly filled object and do not reload it.
            if (model.Configuration is PricingApi.Configuration)
            {
                return;
            }

            PricingApi.Configuration configuration = new PricingApi.Configuration();
            model.Configuration = configuration;

            // Each rule is built from its single text column and stored under its own Rule
            // property; rows in Uom and Output later refer to it by that name.
            loadTable("RoundingRule", "RoundingRule", (IDataReader reader) =>
            {

                while (reader.Read())
                {
                    PricingApi.RoundingRule roundingRule = new PricingApi.RoundingRule(reader.GetString(0));
                    configuration.RoundingRules.Add(roundingRule.Rule, roundingRule);
                }

            });

            // UOM rows give calculation and display decimal counts, and name their rounding rule
            // in column 3, which must already be in RoundingRules.
            loadTable("Uom", "UOM,CalcDecimal,DispDecimal,RoundingRule", (IDataReader reader) =>
            {

                while (reader.Read())
                {
                    PricingApi.UnitOfMeasure uom = new PricingApi.UnitOfMeasure();
                    uom.Uom = reader.GetString(0);
                    uom.CalcDecimal = reader.GetInt32(1);
                    uom.DispDecimal = reader.GetInt32(2);
                    uom.RoundingRule = configuration.RoundingRules[reader.GetString(3)];
                    configuration.UnitOfMeasure.Add(uom.Uom, uom);
                }

            });

            // Outputs are stored by OutputId; ProcessStepOutput later links them to processes and
            // steps through that id.
            loadTable("Output", "OutputId,OutputName,Decimals,RoundingRule", (IDataReader reader) =>
            {

                while (reader.Read())
                {
                    PricingApi.PricingOutput pricingOutput = new PricingApi.PricingOutput();
                    pricingOutput.OutputId = reader.GetInt32(0);
                    pricingOutput.OutputName = reader.GetString(1);
                    pricingOutput.Decimals = reader.GetInt32(2);
                    pricingOutput.RoundingRule = configuration.RoundingRules[reader.GetString(3)];
                    configuration.Outputs.Add(pricingOutput.OutputId, pricingOutput);
                }

            });

            // Customer key types are stored by TypeId. KeyFields holds the field-name text that
            // GetCustomerKeyId matches exactly and that CustomerExtraFields is tested against.
            loadTable("CustomerKeyType", "TypeId,KeyFields,TypeDesc", (IDataReader reader) =>
            {

                while (reader.Read())
                {
                    PricingApi.CustomerKeyType customerKeyType = new PricingApi.CustomerKeyType();
                    customerKeyType.TypeId = reader.GetInt32(0);
                    customerKeyType.KeyFields = reader.GetString(1);
                    customerKeyType.TypeDesc = reader.GetString(2);
                    configuration.CustomerKeyTypes.Add(customerKeyType.TypeId, customerKeyType);
                }

            });

            // Product key types mirror the customer ones; their KeyFields text is what
            // ProductExtraFields names select on.
            loadTable("ProductKeyType", "TypeId,KeyFields,TypeDesc", (IDataReader reader) =>
            {

                while (reader.Read())
                {
                    PricingApi.ProductKeyType productKeyType = new PricingApi.ProductKeyType();
                    productKeyType.TypeId = reader.GetInt32(0);
                    productKeyType.KeyFields = reader.GetString(1);
                    productKeyType.TypeDesc = reader.GetString(2);
                    configuration.ProductKeyTypes.Add(productKeyType.TypeId, productKeyType);
                }

            });

            // The UserExitName column is wrapped in a UserExitStepType object instead of being
            // kept as plain text.
            loadTable("StepType", "StepTypeId,StepTypeName,StepTypeRef,StepTypeDesc,StepUsage,UserExitName", (IDataReader reader) =>
            {

                while (reader.Read())
                {
                    PricingApi.StepType stepType = new PricingApi.StepType();
                    stepType.StepTypeId = reader.GetInt32(0);
                    stepType.StepTypeName = reader.GetString(1);
                    stepType.StepTypeRef = reader.GetString(2);
                    stepType.StepTypeDesc = reader.GetString(3);
                    stepType.StepUsage = reader.GetString(4);
                    stepType.UserExitStepType = new PricingApi.UserExitStepType(reader.GetString(5));
                    configuration.StepTypes.Add(stepType.StepTypeId, stepType);
                }

            });

            // Sequence rows are not kept on the configuration itself. Each row is attached to its
            // StepType's Sequence collection under its Sequence number, and also resolves one
            // customer key type and one product key type. BreakFlag is true only for the text "1";
            // any other value gives false.
            loadTable("StepTypeSequence", "StepTypeId,Sequence,CustomerKeyTypeId,ProductKeyTypeId,BreakFlag,UserExitName", (IDataReader reader) =>
            {

                while (reader.Read())
                {
                    PricingApi.StepTypeSequence stepTypeSequence = new PricingApi.StepTypeSequence();
                    stepTypeSequence.StepType = configuration.StepTypes[reader.GetInt32(0)];
                    stepTypeSequence.Sequence = reader.GetInt32(1);
                    stepTypeSequence.CustomerKeyType = configuration.CustomerKeyTypes[reader.GetInt32(2)];
                    stepTypeSequence.ProductKeyType = configuration.ProductKeyTypes[reader.GetInt32(3)];
                    stepTypeSequence.BreakFlag = reader.GetString(4) == "1" ? true : false;
                    stepTypeSequence.UserExitStepTypeSequence = new PricingApi.UserExitStepTypeSequence(reader.GetString(5));
                    stepTypeSequence.StepType.Sequence.Add(stepTypeSequence.Sequence, stepTypeSequence);
                }

            });

            // Processes are stored by ProcessId; steps are attached to them in the next load.
            loadTable("Process", "ProcessId,ProcessRef,ProcessDesc,UserExitName", (IDataReader reader) =>
            {

                while (reader.Read())
                {
                    PricingApi.PricingProcess pricingProcess = new PricingApi.PricingProcess();
                    pricingProcess.ProcessId = reader.GetInt32(0);
                    pricingProcess.ProcessRef = reader.GetString(1);
                    pricingProcess.ProcessDesc = reader.GetString(2);
                    pricingProcess.UserExitProcess = new PricingApi.UserExitProcess(reader.GetString(3));
                    configuration.PricingProcesses.Add(pricingProcess.ProcessId, pricingProcess);
                }

            });

            // Each step is added to its process's Steps under StepNo. BaseStep is kept as a raw
            // step number rather than resolved to a step object. MandatoryFlag uses the same "1"
            // rule as BreakFlag.
            loadTable("ProcessStep", "ProcessId,StepNo,StepTypeId,BaseStep,MandatoryFlag,UserExitName", (IDataReader reader) =>
            {

                while (reader.Read())
                {
                    PricingApi.PricingProcessStep processStep = new PricingApi.PricingProcessStep();
                    processStep.PricingProcess = configuration.PricingProcesses[reader.GetInt32(0)];
                    processStep.StepNo = reader.GetInt32(1);
                    processStep.StepType = configuration.StepTypes[reader.GetInt32(2)];
                    processStep.BaseStepNo = reader.GetInt32(3);
                    processStep.MandatoryFlag = reader.GetString(4) == "1" ? true : false;
                    processStep.UserExitProcessStep = new PricingApi.UserExitProcessStep(reader.GetString(5));
                    processStep.PricingProcess.Steps.Add(processStep.StepNo, processStep);
                }

            });

            // Each link row adds the output both to the process and to the named step. The
            // ContainsKey guards stop repeats: output 5 linked to steps 10 and 20 of process 1 is
            // added to the process once and to each step once.
            loadTable("ProcessStepOutput", "OutputId,ProcessId,StepNo", (IDataReader reader) =>
            {

                while (reader.Read())
                {
                    PricingApi.PricingOutput pricingOutput = configuration.Outputs[reader.GetInt32(0)];
                    PricingApi.PricingProcess pricingProcess = configuration.PricingProcesses[reader.GetInt32(1)];
                    if (!pricingProcess.PricingOutputs.ContainsKey(pricingOutput.OutputId))
                    {
                        pricingProcess.PricingOutputs.Add(pricingOutput.OutputId, pricingOutput);
                    }
                    PricingApi.PricingProcessStep pricingProcessStep = pricingProcess.Steps[reader.GetInt32(2)];
                    if (!pricingProcessStep.PricingOutputs.ContainsKey(pricingOutput.OutputId))
                    {
                        pricingProcessStep.PricingOutputs.Add(pricingOutput.OutputId, pricingOutput);
                    }
                }

            });

        }

        /// <summary>
        /// Finds the first configured customer key type whose KeyFields equals keyFields exactly,
        /// then reads the KeyId of the CustomerKeyValue row with that type and the escaped
        /// keyValues. First throws when no type matches. If no value row matches, the result stays
        /// 0. LoadConfiguration must have run first.
        /// </summary>
        public int GetCustomerKeyId(PricingApi.Model model, string keyFields, string keyValues)
        {
            PricingApi.CustomerKeyType customerKeyType = model.Configuration.CustomerKeyTypes.Values.Where(v => v.KeyFields.Equals(keyFields)).First();
            int customerCacheKeyId = 0;

            loadTable("CustomerKeyValue", "KeyId", "TypeId = " + customerKeyType.TypeId + " AND KeyValues = '" + escapeSql(keyValues) + "'", (IDataReader reader) =>
            {

                // The break keeps only the first matching row's KeyId.
                while (reader.Read())
                {
                    customerCacheKeyId = reader.GetInt32(0);
                    break;
                }
            });

            return customerCacheKeyId;
        }

        /// <summary>
        /// Resolves the key id from text and delegates. An unmatched key resolves to 0, which the
        /// overload below handles by loading nothing.
        /// </summary>
        public void LoadCustomerCache(PricingApi.Model model, string keyFields, string keyValues, DateTime startDate, DateTime endDate)
        {
            int customerCacheKeyId = GetCustomerKeyId(model, keyFields, keyValues);
            LoadCustomerCache(model, customerCacheKeyId, startDate, endDate);
        }

        /// <summary>
        /// 构件客户端缓存数据
        /// </summary>
        /// <param name="model"></param>
        /// <param name="customerCacheKeyId"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        public void LoadCustomerCache(PricingApi.Model model, int customerCacheKeyId, DateTime startDate, DateTime endDate)
        {

            // A cache is loaded once per key id, whatever the dates. A later call with a different
            // date range gets the records already loaded.
            if (model.CustomerCache.ContainsKey(customerCacheKeyId))
            {
                return;
            }

            PricingApi.Configuration configuration = model.Configuration;

            // Counts the key rows read; because of the break below it can only reach 1.
            int number = 0;
            PricingApi.CustomerCache customerCache = null;

            // Reads the key header, creates the CustomerCache and registers it in
            // model.CustomerCache before any customers or records are loaded.
            loadTable("CustomerKeyValue", "KeyId,TypeId,KeyValues", "KeyId = " + customerCacheKeyId, (IDataReader reader) =>
            {

                while (reader.Read())
                {
                    number = number + 1;
                    customerCache = new PricingApi.CustomerCache();
                    customerCache.KeyId = reader.GetInt32(0);
                    customerCache.CustomerKeyType = configuration.CustomerKeyTypes[reader.GetInt32(1)];
                    customerCache.KeyValue = reader.GetString(2);
                    model.CustomerCache.Add(customerCache.KeyId, customerCache);
                    break;
                }

            });

            // With no CustomerKeyValue row, as for key id 0, no cache is created and the customer,
            // record and product queries are skipped.
            if (number != 1 || customerCache == null)
            {
                return;
            }

            // Loads every customer that CustomerKey links to this key id. Each customer is indexed
            // both by id and by ref, so a repeated CustomerRef among them would fail on the second
            // Add.
            loadTable("Customer", "CustomerId,CustomerRef,CustomerDesc",
                     "( CustomerId IN ( SELECT CustomerId FROM CustomerKey WHERE KeyId = " + customerCacheKeyId + " ) ) ", (IDataReader reader) =>
                     {

                         while (reader.Read())
                         {
                             PricingApi.Customer customer = new PricingApi.Customer(customerCache);
                             customer.CustomerId = reader.GetInt32(0);
                             customer.CustomerRef = reader.GetString(1);
                             customer.CustomerDesc = reader.GetString(2);
                             customerCache.Customers.Add(customer.CustomerId, customer);
                             customerCache.CustomersByRef.Add(customer.CustomerRef, customer);
                         }

                     });

            // Loads the active records of every key held by any customer of this key, not only
            // records tied to this key itself. Dates use an overlap test with times dropped. For a
            // range of 1 to 31 January, a record valid from 15 December to 5 January qualifies
            // (DateFrom <= 31 Jan, DateTo >= 1 Jan).
            loadTable("PricingRecord",
                      "RecordId,RecordRef,StepTypeId,Sequence,RecordUom,CustomerKeyId,ProductKeyId,DateFrom,DateTo,MinQtyUom,MinQty,MaxQty,ConditionLogic,CalcType,ValuePerQty,ValueUom,Value,Percentage,FgType,FgCalcType,FgCalcQty,FgFreeQty,FgMaxFreeQty,GroupRef,MinValue,MaxValue,UserExitName,MarketScopeCode",
                      "( CustomerKeyId IN ( SELECT DISTINCT KeyId FROM CustomerKey AS CustomerKey1 WHERE ( CustomerId IN ( SELECT CustomerId FROM CustomerKey AS CustomerKey2 WHERE ( KeyId = " + customerCacheKeyId + " ))))) AND ( ActiveFlag = 1 ) AND ( DateFrom <= '" + endDate.Date.ToString(provider.DateFormatString) + "' ) AND ( DateTo >= '" + startDate.Date.ToString(provider.DateFormatString) + "' ) ",
                      (IDataReader reader) =>
                      {
                          while (reader.Read())
                          {
                              PricingApi.PricingRecord pricingRecord = new PricingApi.PricingRecord();
                              pricingRecord.RecordId = reader.GetInt32(0);
                              pricingRecord.RecordRef = reader.GetInt32(1);
                              pricingRecord.StepType = configuration.StepTypes[reader.GetInt32(2)];
                              int sequence = reader.GetInt32(3);
                              // A sequence number that its step type does not define leaves
                              // StepTypeSequence unset rather than failing.
                              if (pricingRecord.StepType.Sequence.ContainsKey(sequence))
                              {
                                  pricingRecord.StepTypeSequence = pricingRecord.StepType.Sequence[sequence];
                              }
                              // An empty or "*" unit means the record is not tied to a unit and is
                              // stored as null; any other value must be a configured UOM. The same
                              // rule applies to MinQtyUom and ValueUom below.
                              if (string.IsNullOrEmpty(reader.GetString(4)) || "*".Equals(reader.GetString(4)))
                              {
                                  pricingRecord.RecordUom = null;
                              }
                              else
                              {
                                  pricingRecord.RecordUom = model.Configuration.UnitOfMeasure[reader.GetString(4)];
                              }
                              pricingRecord.CustomerKeyId = reader.GetInt32(5);
                              pricingRecord.ProductKeyId = reader.GetInt32(6);
                              pricingRecord.DateFrom = reader.GetDateTime(7);
                              pricingRecord.DateTo = reader.GetDateTime(8);
                              if (string.IsNullOrEmpty(reader.GetString(9)) || "*".Equals(reader.GetString(9)))
                              {
                                  pricingRecord.MinQuantityUom = null;
                              }
                              else
                              {
                                  pricingRecord.MinQuantityUom = model.Configuration.UnitOfMeasure[reader.GetString(9)];
                              }
                              pricingRecord.MinQuantity = reader.GetDecimal(10);
                              pricingRecord.MaxQuantity = reader.GetDecimal(11);
                              pricingRecord.ConditionType = reader.GetString(12);
                              pricingRecord.CalcType = reader.GetString(13);
                              pricingRecord.ValuePerQuantity = reader.GetDecimal(14);
                              if (string.IsNullOrEmpty(reader.GetString(15)) || "*".Equals(reader.GetString(15)))
                              {
                                  pricingRecord.ValueUom = null;
                              }
                              else
                              {
                                  pricingRecord.ValueUom = model.Configuration.UnitOfMeasure[reader.GetString(15)];
                              }
                              pricingRecord.Value = reader.GetDecimal(16);
                              pricingRecord.Percentage = reader.GetDecimal(17);
                              pricingRecord.FreeGoodType = reader.GetString(18);
                              pricingRecord.FreeGoodCalcType = reader.GetString(19);
                              pricingRecord.FreeGoodCalcQuantity = reader.GetDecimal(20);
                              pricingRecord.FreeGoodFreeQuantity = reader.GetDecimal(21);
                              pricingRecord.FreeGoodMaxFreeQuantity = reader.GetDecimal(22);
                              pricingRecord.GroupRef = reader.GetString(23);
                              pricingRecord.MinValue = reader.GetDecimal(24);
                              pricingRecord.MaxValue = reader.GetDecimal(25);
                              // UserExitName is wrapped in a UserExitPricingRecord object, as the
                              // configuration user exits are.
                              pricingRecord.UserExitPricingRecord = new PricingApi.UserExitPricingRecord(reader.GetString(26));
                              pricingRecord.MarketScopeCode = reader.GetString(27);

                              // Records are stored by RecordId; LoadProductPricingIndex later
                              // finds them through this collection.
                              customerCache.PricingRecords.Add(pricingRecord.RecordId, pricingRecord);
                          }
                      });


            // Collects the distinct product keys used by the same record set (the WHERE clause
            // repeats the record filter) together with their key type and values. Each is stored
            // on the cache under the product KeyId.
            loadSql("SELECT DISTINCT PricingRecord.ProductKeyId, ProductKeyValue.TypeId, ProductKeyValue.KeyValues FROM PricingRecord INNER JOIN ProductKeyValue ON ProductKeyValue.KeyId = PricingRecord.ProductKeyId WHERE ( CustomerKeyId IN ( SELECT DISTINCT KeyId FROM CustomerKey AS CustomerKey1 WHERE ( CustomerId IN ( SELECT CustomerId FROM CustomerKey AS CustomerKey2 WHERE ( KeyId = " + customerCacheKeyId + " ))))) AND ( ActiveFlag = 1 ) AND ( DateFrom <= '" + endDate.Date.ToString(provider.DateFormatString) + "' ) AND ( DateTo >= '" + startDate.Date.ToString(provider.DateFormatString) + "' ) ", (IDataReader reader) =>
            {
                while (reader.Read())
                {
                    PricingApi.ProductKeyValue keyValue = new PricingApi.ProductKeyValue();
                    keyValue.KeyId = reader.GetInt32(0);
                    keyValue.KeyType = model.Configuration.ProductKeyTypes[reader.GetInt32(1)];
                    keyValue.KeyValues = reader.GetString(2);
                    customerCache.ProductKeyValues.Add(keyValue.KeyId, keyValue);
                }

            });


        }

        /// <summary>
        /// Resolves the key id from text and the customer from CustomersByRef, then delegates.
        /// LoadCustomerCache must already have built the cache for that key; the null checks return
        /// quietly when a lookup yields null.
        /// </summary>
        public void LoadCustomer(PricingApi.Model model, string keyFields, string keyValues, string customerRef, DateTime startDate, DateTime endDate)
        {
            int customerCacheKeyId = GetCustomerKeyId(model, keyFields, keyValues);
            PricingApi.CustomerCache customerCache = model.CustomerCache[customerCacheKeyId];
            if (customerCache == null)
            {
                return;
            }

            PricingApi.Customer customer = customerCache.CustomersByRef[customerRef];
            if (customer == null)
            {
                return;
            }

            LoadCustomer(model, customerCacheKeyId, customer.CustomerId, startDate, endDate);
        }


        /// <summary>
        /// Loads one cached customer's products, product extra fields, unit conversions and
        /// customer key values. Products must load first because the later row handlers look
        /// products up in customer.Products.
        /// </summary>
        public void LoadCustomer(PricingApi.Model model, int customerCacheKeyId, int customerId, DateTime startDate, DateTime endDate)
        {
            PricingApi.CustomerCache customerCache = model.CustomerCache[customerCacheKeyId];
            if (customerCache == null)
            {
                return;
            }

            PricingApi.Customer customer = customerCache.Customers[customerId];
            if (customer == null)
            {
                return;
            }

            // A non-empty product list means this customer is already loaded. A customer with no
            // qualifying products is queried again on every call.
            if (customer.Products.Count != 0)
            {
                return;
            }

            PricingApi.Configuration configuration = model.Configuration;

            // The product set is the products in the inclusion view minus those in the exclusion
            // view for this customer. Both views use the same date-overlap test as the pricing
            // records.
            loadTable("Product", "ProductId,ProductRef,ProductDesc,ProductGroup,Category,Type,BaseUom",
                      "( ProductId IN (SELECT ProductId FROM ProductInclByCustomerIdView WHERE CustomerId = " + customerId + " AND DateFrom <= '" + endDate.Date.ToString(provider.DateFormatString) + "' AND DateTo   >= '" + startDate.Date.ToString(provider.DateFormatString) + "'  ) ) AND ( ProductId NOT IN (SELECT ProductId FROM ProductExclByCustomerIdView WHERE CustomerId = " + customerId + " AND DateFrom <= '" + endDate.Date.ToString(provider.DateFormatString) + "' AND DateTo   >= '" + startDate.Date.ToString(provider.DateFormatString) + "' ) ) ", (IDataReader reader) =>
                      {

                          while (reader.Read())
                          {
                              PricingApi.Product product = new PricingApi.Product();
                              product.ProductId = reader.GetInt32(0);
                              product.ProductRef = reader.GetString(1);
                              product.ProductDesc = reader.GetString(2);
                              product.ProductGroup = reader.GetString(3);
                              product.Category = reader.GetString(4);
                              product.ProductType = reader.GetString(5);
                              // An empty BaseUom falls back to the unit "CS", so that unit must
                              // exist in the configuration.
                              product.BaseUom = model.Configuration.UnitOfMeasure[reader.GetString(6) == string.Empty ? "CS" : reader.GetString(6)];
                              customer.Products.Add(product.ProductId, product);
                              customer.ProductsByRef.Add(product.ProductRef, product);
                          }

                      });


            // Builds one OR term per listed name: "Brand,Size" gives ProductKeyType.KeyFields =
            // 'Brand' OR ProductKeyType.KeyFields = 'Size'. Names are split on commas without
            // trimming, so a space after a comma stays in the compared text.
            if (!string.IsNullOrEmpty(ProductExtraFields))
            {
                string whereClause = "";
                foreach (String fieldName in ProductExtraFields.Split(','))
                {
                    whereClause = (string.IsNullOrEmpty(whereClause) ? "" : (whereClause + " OR ")) + "ProductKeyType.KeyFields = '" + escapeSql(fieldName) + "'";
                }

                loadSql("SELECT ProductKey.ProductId, ProductKeyType.KeyFields, ProductKeyValue.KeyValues   FROM ProductKey  INNER JOIN ProductKeyValue ON ProductKeyValue.KeyId = ProductKey.KeyId  INNER JOIN ProductKeyType  ON ProductKeyType.TypeId = ProductKeyValue.TypeId  WHERE  ( " + whereClause + " ) AND ( ProductKey.ProductId IN (SELECT ProductId FROM ProductInclByCustomerIdView                             WHERE CustomerId = " + customerId + " AND                                   DateFrom <= '" + endDate.Date.ToString(provider.DateFormatString) + "' AND                                   DateTo   >= '" + startDate.Date.ToString(provider.DateFormatString) + "'  ) )  AND ( ProductKey.ProductId NOT IN (SELECT ProductId FROM ProductExclByCustomerIdView                                 WHERE CustomerId = " + customerId + " AND                                       DateFrom <= '" + endDate.Date.ToString(provider.DateFormatString) + "' AND                                       DateTo   >= '" + startDate.Date.ToString(provider.DateFormatString) + "' ) ) ", (IDataReader reader) =>
                {
                    while (reader.Read())
                    {
                        // The query repeats the inclusion and exclusion filters used for products,
                        // so each ProductId should already be in customer.Products. A product with
                        // two values for the same KeyFields would fail on the second Add.
                        PricingApi.Product product = customer.Products[reader.GetInt32(0)];
                        product.ExtraFields.Add(reader.GetString(1), reader.GetString(2));
                    }

                });
            }


            // Conversions use the same product filter and are appended to each product's
            // ConversionList. Multiply and Divide are stored as read; no arithmetic happens here.
            loadTable("ProductUom", "ProductId,SourceUOM,TargetUOM,Multiple,Divide",
                      "( ProductId IN (SELECT ProductId FROM ProductInclByCustomerIdView                WHERE CustomerId = " + customerId + " AND                      DateFrom <= '" + endDate.Date.ToString(provider.DateFormatString) + "' AND                      DateTo   >= '" + startDate.Date.ToString(provider.DateFormatString) + "'  ) )  AND ( ProductId NOT IN (SELECT ProductId FROM ProductExclByCustomerIdView                    WHERE CustomerId = " + customerId + " AND                          DateFrom <= '" + endDate.Date.ToString(provider.DateFormatString) + "' AND                          DateTo   >= '" + startDate.Date.ToString(provider.DateFormatString) + "' )  ) ",
                      (IDataReader reader) =>
                      {
                          while (reader.Read())
                          {
                              PricingApi.ProductConversion productConversion = new PricingApi.ProductConversion();
                              productConversion.Product = customer.Products[reader.GetInt32(0)];
                              productConversion.SourceUom = model.Configuration.UnitOfMeasure[reader.GetString(1)];
                              productConversion.TargetUom = model.Configuration.UnitOfMeasure[reader.GetString(2)];
                              productConversion.Multiply = reader.GetDecimal(3);
                              productConversion.Divide = reader.GetDecimal(4);
                              productConversion.Product.ConversionList.Add(productConversion);
                          }
                      });

            // Loads every key value the customer holds, not just the cache key. KeyFields
            // qualifies as an extra field when it appears anywhere inside CustomerExtraFields:
            // with "Region,Channel", a KeyFields of "Region" or "Chan" both match. Only the first
            // value per KeyFields is kept.
            loadTable("CustomerKeyValue", "KeyId,TypeId,KeyValues", "KeyId IN ( SELECT DISTINCT KeyId FROM CustomerKey             WHERE CustomerId = " + customerId + " ) ", (IDataReader reader) =>
            {
                while (reader.Read())
                {
                    PricingApi.CustomerKeyValue keyValue = new PricingApi.CustomerKeyValue();
                    keyValue.KeyId = reader.GetInt32(0);
                    keyValue.KeyType = model.Configuration.CustomerKeyTypes[reader.GetInt32(1)];
                    keyValue.KeyValues = reader.GetString(2);
                    customer.CustomerKeyValues.Add(keyValue.KeyId, keyValue);
                    if (this.CustomerExtraFields != null && this.CustomerExtraFields.Contains(keyValue.KeyType.KeyFields) && !customer.ExtraFields.ContainsKey(keyValue.KeyType.KeyFields))
                    {
                        customer.ExtraFields.Add(keyValue.KeyType.KeyFields, keyValue.KeyValues);
                    }
                }
            });

        }
        /// <summary>
        /// Indexes the cached pricing records that apply to one product of one customer. Its
        /// preconditions are the cache, the customer and the customer's products, and it returns if
        /// the product already has an index. The result is nested as
        /// product.PricingRecords[stepTypeId][sequence], a list kept in query order.
        /// </summary>
        public void LoadProductPricingIndex(PricingApi.Model model, int customerCacheKeyId, int customerId, int productId, DateTime startDate, DateTime endDate)
        {
            PricingApi.CustomerCache customerCache = model.CustomerCache[customerCacheKeyId];
            if (customerCache == null)
            {
                return;
            }

            PricingApi.Customer customer = customerCache.Customers[customerId];
            if (customer == null)
            {
                return;
            }
            if (customer.Products.Count == 0)
            {
                return;
            }

            PricingApi.Product product = customer.Products[productId];
            if (product == null)
            {
                return;
            }

            if (product.PricingRecords.Count > 0)
            {
                return;
            }

            PricingApi.Configuration configuration = model.Configuration;


            // The ORDER BY decides list order inside each step and sequence: grouped by record
            // unit and minimum-quantity unit, then higher MinQty first, then the latest DateTo
            // first. Code that reads these lists relies on that order.
            loadSql("SELECT StepTypeId, Sequence, RecordId   FROM PricingRecord  WHERE  ( CustomerKeyId IN ( SELECT KeyId FROM CustomerKey                      WHERE CustomerId = " + customerId + " ) )  AND  ( ProductKeyId  IN ( SELECT KeyId FROM ProductKey                      WHERE ProductId = " + productId + " ) )  AND  ( DateFrom <= '" + endDate.Date.ToString(provider.DateFormatString) + "' )  AND  ( DateTo   >= '" + startDate.Date.ToString(provider.DateFormatString) + "' )  AND  ( ActiveFlag = 1 )  ORDER BY StepTypeId, Sequence, RecordUOM, MinQtyUom, MinQty DESC, DateTo DESC ", (IDataReader reader) =>
            {

                while (reader.Read())
                {
                    int stepTypeId = reader.GetInt32(0);
                    int sequence = reader.GetInt32(1);
                    int recordId = reader.GetInt32(2);
                    // Each record id is looked up in the cache filled by LoadCustomerCache; the
                    // type test then skips any entry that comes back null.
                    PricingApi.PricingRecord pricingRecord = customerCache.PricingRecords[recordId];
                    if (pricingRecord is PricingApi.PricingRecord)
                    {

                        // There are three cases: a new step type creates both levels, a new
                        // sequence creates only the list, and otherwise the record is appended.
                        // Rows (10,1,A), (10,1,B), (10,2,C) give {10: {1: [A, B], 2: [C]}}.
                        if (!product.PricingRecords.ContainsKey(stepTypeId))
                        {
                            List<PricingApi.PricingRecord> pricingRecordList = new List<PricingApi.PricingRecord>();
                            pricingRecordList.Add(pricingRecord);

                            Dictionary<int, List<PricingApi.PricingRecord>> dictStep = new Dictionary<int, List<PricingApi.PricingRecord>>();
                            dictStep.Add(sequence, pricingRecordList);

                            product.PricingRecords.Add(stepTypeId, dictStep);
                        }
                        else if (!product.PricingRecords[stepTypeId].ContainsKey(sequence))
                        {
                            List<PricingApi.PricingRecord> pricingRecordList = new List<PricingApi.PricingRecord>();
                            pricingRecordList.Add(pricingRecord);

                            product.PricingRecords[stepTypeId].Add(sequence, pricingRecordList);

                        }
                        else
                        {
                            product.PricingRecords[stepTypeId][sequence].Add(pricingRecord);
                        }

                        // Records with a GroupRef are also gathered per product in
                        // customer.PromoPricingRecords, in the same query order.
                        if (!string.IsNullOrEmpty(pricingRecord.GroupRef))
                        {
                            if (!customer.PromoPricingRecords.ContainsKey(product.ProductId))
                            {
                                List<PricingApi.PricingRecord> pricingRecordList = new List<PricingApi.PricingRecord>();
                                pricingRecordList.Add(pricingRecord);

                                customer.PromoPricingRecords.Add(product.ProductId, pricingRecordList);
                            }
                            else
                            {
                                customer.PromoPricingRecords[product.ProductId].Add(pricingRecord);
                            }
                        }
                    }
                }

            });
        }

        /// <summary>
        /// Indexes pricing records for all of the customer's included products in one query. Unlike
        /// the single-product overload, it does not check for an existing index and does not fill
        /// PromoPricingRecords.
        /// </summary>
        public void LoadProductPricingIndex(PricingApi.Model model, int customerCacheKeyId, int customerId, DateTime startDate, DateTime endDate)
        {

            PricingApi.CustomerCache customerCache = model.CustomerCache[customerCacheKeyId];
            if (customerCache == null)
            {
                return;
            }

            PricingApi.Customer customer = customerCache.Customers[customerId];
            if (customer == null)
            {
                return;
            }
            if (customer.Products.Count == 0)
            {
                return;
            }

            PricingApi.Configuration configuration = model.Configuration;


            // The join through ProductKey supplies the ProductId of each record. Ordering by
            // ProductId first keeps each product's rows together, followed by the same step,
            // sequence, unit, quantity and date order as the single-product query.
            loadSql("SELECT ProductKey.ProductId AS ProductId, StepTypeId, Sequence, RecordId   FROM PricingRecord  INNER JOIN ProductKey          ON ProductKey.KeyId = PricingRecord.ProductKeyId  WHERE  ( CustomerKeyId IN (SELECT KeyId FROM CustomerKey                      WHERE CustomerId = " + customerId + " ) )  AND  ( ProductKeyId IN ( SELECT KeyId from ProductKey WHERE     ( ProductId IN ( SELECT ProductId FROM ProductInclByCustomerIdView                      WHERE CustomerId = " + customerId + " AND                            DateFrom <= '" + endDate.Date.ToString(provider.DateFormatString) + "' AND                            DateTo   >= '" + startDate.Date.ToString(provider.DateFormatString) + "'  ) )  AND     ( ProductId NOT IN (SELECT ProductId FROM ProductExclByCustomerIdView                          WHERE CustomerId = " + customerId + " AND                                DateFrom <= '" + endDate.Date.ToString(provider.DateFormatString) + "' AND                                DateTo   >= '" + startDate.Date.ToString(provider.DateFormatString) + "' ) )  ) )  AND  ( ActiveFlag = 1 )  ORDER BY ProductKey.ProductId, StepTypeId, Sequence, RecordUOM, MinQtyUom, MinQty DESC, DateTo DESC ", (IDataReader reader) =>
            {

                while (reader.Read())
                {
                    // A product key linked to several products yields one row per product, so the
                    // same record can be indexed under each of them.
                    PricingApi.Product product = customer.Products[reader.GetInt32(0)];
                    int stepTypeId = reader.GetInt32(1);
                    int sequence = reader.GetInt32(2);
                    int recordId = reader.GetInt32(3);

                    // Records missing from the cache are skipped, for example ones outside the
                    // date range the cache was loaded with.
                    if (customerCache.PricingRecords.ContainsKey(recordId))
                    {
                        PricingApi.PricingRecord pricingRecord = customerCache.PricingRecords[recordId];
                        if (pricingRecord is PricingApi.PricingRecord)
                        {
                            if (!product.PricingRecords.ContainsKey(stepTypeId))
                            {
                                List<PricingApi.PricingRecord> pricingRecordList = new List<PricingApi.PricingRecord>();
                                pricingRecordList.Add(pricingRecord);

                                Dictionary<int, List<PricingApi.PricingRecord>> dictStep = new Dictionary<int, List<PricingApi.PricingRecord>>();
                                dictStep.Add(sequence, pricingRecordList);

                                product.PricingRecords.Add(stepTypeId, dictStep);
                            }
                            else if (!product.PricingRecords[stepTypeId].ContainsKey(sequence))
                            {
                                List<PricingApi.PricingRecord> pricingRecordList = new List<PricingApi.PricingRecord>();
                                pricingRecordList.Add(pricingRecord);

                                product.PricingRecords[stepTypeId].Add(sequence, pricingRecordList);

                            }
                            else
                            {
                                product.PricingRecords[stepTypeId][sequence].Add(pricingRecord);
                            }
                        }
                    }
                }

            });
        }

        /// <summary>
        /// Public entry point that runs any SELECT into the named table of dataSet, replacing a
        /// table of that name if one exists.
        /// </summary>
        public void LoadData(DataSet dataSet, string tableName, string selectCommand)
        {
            loadSql(dataSet, tableName, selectCommand);
        }

        /// <summary>
        /// For derived classes: SELECT * with a WHERE clause into the same-named DataSet table; the
        /// clause is used as given.
        /// </summary>
        protected void LoadTableData(DataSet dataSet, string tableName, string whereClause)
        {
            string selectCommand = "SELECT * FROM " + tableName + " WHERE " + whereClause;
            LoadData(dataSet, tableName, selectCommand);
        }

        /// <summary>
        /// For derived classes: copies a whole table into the same-named DataSet table.
        /// </summary>
        protected void LoadTableData(DataSet dataSet, string tableName)
        {
            string selectCommand = "SELECT * FROM " + tableName;
            LoadData(dataSet, tableName, selectCommand);

        }
    }
}
