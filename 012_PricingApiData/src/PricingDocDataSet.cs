/*
 * Turns a priced PricingDoc object graph into an ADO.NET DataSet of seventeen named tables, one
 * row per document, assortment, item, output, variable, step result, pricing record, upsell and
 * message. The protected constructor builds the schema once into a static template, and
 * GetInstance hands out clones of it, optionally filled straight away by SetPricingDoc.
 * SetPricingDoc clears all rows, then writes the document-level tables, then walks each item and
 * writes its outputs, variables, results, upsells and messages, calling AddPricingRecord once per
 * distinct RecordId. The relations added in the constructor make the DataSet reject child rows
 * whose parent key is missing, so parent rows are always written before their children. Two list
 * methods report table names and row counts, split into a header group and an item group.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using PricingApi;
using PricingApiData;

namespace PricingApiData
{
    /// <summary>
    /// A DataSet with a fixed schema and named accessors for its tables. The constructor is
    /// protected, so code outside the class hierarchy gets instances through GetInstance, never
    /// with new.
    /// </summary>
    public class PricingDocDataSet : DataSet
    {
        /// <summary>
        /// Holds the empty schema built once by the constructor. It is a public, mutable static
        /// that every call to GetInstance clones from, so any change made to it, such as adding
        /// rows or columns, would show up in all later instances.
        /// </summary>
        public static PricingDocDataSet template;
        /// <summary>
        /// Runs once per application domain, before the first use of the class, so the schema is
        /// built a single time and reused.
        /// </summary>
        static PricingDocDataSet()
        {
            template = new PricingDocDataSet();
        }

        /// <summary>
        /// DataSet.Clone copies the tables, columns, primary keys and relations but no rows, so
        /// each caller gets its own empty DataSet with the full schema. The cast holds because
        /// Clone returns an instance of the runtime type, which is PricingDocDataSet here.
        /// </summary>
        public static PricingDocDataSet GetInstance()
        {
            return (PricingDocDataSet)template.Clone();
        }

        /// <summary>
        /// Convenience path that clones the template and fills it. It is equivalent to calling
        /// GetInstance() and then SetPricingDoc on the result.
        /// </summary>
        public static PricingDocDataSet GetInstance(PricingDoc pricingDoc)
        {
            PricingDocDataSet pricingDocDataSet = GetInstance();
            pricingDocDataSet.SetPricingDoc(pricingDoc);

            return pricingDocDataSet;
        }

        /// <summary>
        /// Each accessor looks its table up by name on every call. The name must match the string
        /// given to Tables.Add in the constructor; a mismatch gives null rather than an exception,
        /// because the DataTableCollection indexer returns null for an unknown name.
        /// </summary>
        public DataTable PricingDocDataTable { get { return Tables["PricingDoc"]; } }
        public DataTable PricingDocAssortmentDataTable { get { return Tables["PricingDocAssortment"]; } }
        public DataTable PricingDocAssortmentProductUomDataTable { get { return Tables["PricingDocAssortmentProductUom"]; } }
        public DataTable PricingDocAssortmentResultDataTable { get { return Tables["PricingDocAssortmentResult"]; } }
        public DataTable PricingDocOutputDataTable { get { return Tables["PricingDocOutput"]; } }
        public DataTable PricingDocVariableDataTable { get { return Tables["PricingDocVariable"]; } }
        public DataTable PricingDocResultDataTable { get { return Tables["PricingDocResult"]; } }
        public DataTable PricingDocMessageDataTable { get { return Tables["PricingDocMessage"]; } }

        /// <summary>
        /// The item-level tables are keyed by ItemNumber, which SetPricingDoc takes from the key of
        /// the PricingItems dictionary.
        /// </summary>
        public DataTable PricingItemDataTable { get { return Tables["PricingItem"]; } }
        public DataTable PricingItemOutputDataTable { get { return Tables["PricingItemOutput"]; } }
        public DataTable PricingItemOutputQuantityDataTable { get { return Tables["PricingItemOutputQuantity"]; } }
        public DataTable PricingItemVariableDataTable { get { return Tables["PricingItemVariable"]; } }
        public DataTable PricingItemResultDataTable { get { return Tables["PricingItemResult"]; } }
        public DataTable PricingRecordDataTable { get { return Tables["PricingRecord"]; } }
        public DataTable PricingRecordProductInclDataTable { get { return Tables["PricingRecordProductIncl"]; } }
        public DataTable PricingItemMessageDataTable { get { return Tables["PricingItemMessage"]; } }
        public DataTable PricingItemUpsellDataTable { get { return Tables["PricingItemUpsell"]; } }

        /// <summary>
        /// Declares every table, its columns with CLR types, its primary key and the relations
        /// between tables. Setting a PrimaryKey also adds a unique constraint and makes the key
        /// columns refuse DBNull, so every key column must be set on a row before it is added, and
        /// duplicate keys throw a ConstraintException.
        /// </summary>
        protected PricingDocDataSet()
        {
            // DataSetName becomes the root element name when the DataSet is written to or read
            // from XML.
            DataSetName = "PricingDoc";

            //// PricingDoc
            DataTable pricingDocDataTable = Tables.Add("PricingDoc");
            // The PricingDoc table has no primary key and is meant to hold the single header row
            // that SetPricingDoc writes for the document.
            pricingDocDataTable.Columns.Add("CustomerId", typeof(Int32));
            pricingDocDataTable.Columns.Add("CustomerDesc", typeof(String));
            pricingDocDataTable.Columns.Add("PricingDate", typeof(DateTime));

            DataTable pricingDocAssortmentDataTable = Tables.Add("PricingDocAssortment");
            pricingDocAssortmentDataTable.Columns.Add("AssortmentId", typeof(String));
            pricingDocAssortmentDataTable.Columns.Add("Active", typeof(Boolean));
            pricingDocAssortmentDataTable.Columns.Add("AssortmentType", typeof(String));
            pricingDocAssortmentDataTable.Columns.Add("MinItems", typeof(Int32));
            pricingDocAssortmentDataTable.Columns.Add("MaxItems", typeof(Int32));
            pricingDocAssortmentDataTable.Columns.Add("UsableLimit", typeof(Int32));
            pricingDocAssortmentDataTable.Columns.Add("MinQuantity", typeof(Int32));
            pricingDocAssortmentDataTable.Columns.Add("MaxQuantity", typeof(Int32));
            pricingDocAssortmentDataTable.Columns.Add("Actual", typeof(Int32));
            pricingDocAssortmentDataTable.Columns.Add("Usable", typeof(Int32));
            pricingDocAssortmentDataTable.Columns.Add("Consumed", typeof(Int32));
            pricingDocAssortmentDataTable.Columns.Add("Balance", typeof(Int32));
            pricingDocAssortmentDataTable.Columns.Add("AuditInfo", typeof(String));
            // One row per assortment; the key matches the string keys of the Assortments
            // dictionary that SetPricingDoc walks.
            pricingDocAssortmentDataTable.PrimaryKey = new DataColumn[] { pricingDocAssortmentDataTable.Columns["AssortmentId"] };

            DataTable pricingDocAssortmentProductUomDataTable = Tables.Add("PricingDocAssortmentProductUom");
            pricingDocAssortmentProductUomDataTable.Columns.Add("AssortmentId", typeof(String));
            pricingDocAssortmentProductUomDataTable.Columns.Add("ProductKeyId", typeof(Int32));
            pricingDocAssortmentProductUomDataTable.Columns.Add("ProductKeyValues", typeof(String));
            pricingDocAssortmentProductUomDataTable.Columns.Add("Uom", typeof(String));
            pricingDocAssortmentProductUomDataTable.Columns.Add("Ratio", typeof(Decimal));
            pricingDocAssortmentProductUomDataTable.Columns.Add("Actual", typeof(Decimal));
            pricingDocAssortmentProductUomDataTable.Columns.Add("Usable", typeof(Decimal));
            pricingDocAssortmentProductUomDataTable.Columns.Add("Consumed", typeof(Decimal));
            pricingDocAssortmentProductUomDataTable.Columns.Add("Balance", typeof(Decimal));
            pricingDocAssortmentProductUomDataTable.Columns.Add("AuditInfo", typeof(String));
            // Keyed by assortment, product key and unit of measure together, so the same
            // ProductKeyId may appear once for each Uom within an assortment, but a second row
            // with all three values equal is rejected.
            pricingDocAssortmentProductUomDataTable.PrimaryKey = new DataColumn[] { pricingDocAssortmentProductUomDataTable.Columns["AssortmentId"], pricingDocAssortmentProductUomDataTable.Columns["ProductKeyId"], pricingDocAssortmentProductUomDataTable.Columns["Uom"] };

            DataTable pricingDocAssortmentResultDataTable = Tables.Add("PricingDocAssortmentResult");
            pricingDocAssortmentResultDataTable.Columns.Add("AssortmentId", typeof(String));
            pricingDocAssortmentResultDataTable.Columns.Add("ItemNumber", typeof(Int32));
            pricingDocAssortmentResultDataTable.Columns.Add("StepNo", typeof(Int32));
            pricingDocAssortmentResultDataTable.Columns.Add("Sequence", typeof(Int32));
            pricingDocAssortmentResultDataTable.Columns.Add("StepTypeName", typeof(String));
            pricingDocAssortmentResultDataTable.Columns.Add("ProductRef", typeof(String));
            pricingDocAssortmentResultDataTable.Columns.Add("Uom", typeof(String));
            pricingDocAssortmentResultDataTable.Columns.Add("LinkRatio", typeof(Decimal));
            pricingDocAssortmentResultDataTable.Columns.Add("Quantity", typeof(Decimal));
            pricingDocAssortmentResultDataTable.Columns.Add("Factor", typeof(Decimal));
            pricingDocAssortmentResultDataTable.Columns.Add("Consumed", typeof(Decimal));
            pricingDocAssortmentResultDataTable.Columns.Add("Amount", typeof(Decimal));
            pricingDocAssortmentResultDataTable.Columns.Add("AuditInfo", typeof(String));
            // One row per assortment per item per step and sequence. Two results of the same item,
            // step and sequence in the same assortment would collide on this key.
            pricingDocAssortmentResultDataTable.PrimaryKey = new DataColumn[] { pricingDocAssortmentResultDataTable.Columns["AssortmentId"], pricingDocAssortmentResultDataTable.Columns["ItemNumber"], pricingDocAssortmentResultDataTable.Columns["StepNo"], pricingDocAssortmentResultDataTable.Columns["Sequence"] };

            DataTable pricingDocOutputDataTable = Tables.Add("PricingDocOutput");
            pricingDocOutputDataTable.Columns.Add("OutputId", typeof(Int32));
            pricingDocOutputDataTable.Columns.Add("OutputName", typeof(String));
            pricingDocOutputDataTable.Columns.Add("Amount", typeof(Decimal));
            // Keyed by OutputId, so the document can hold only one amount per output.
            pricingDocOutputDataTable.PrimaryKey = new DataColumn[] { pricingDocOutputDataTable.Columns["OutputId"] };

            DataTable pricingDocVariableDataTable = Tables.Add("PricingDocVariable");
            pricingDocVariableDataTable.Columns.Add("VariableId", typeof(String));
            pricingDocVariableDataTable.Columns.Add("Amount", typeof(Decimal));
            // VariableId is a string key, matching the String keys of the document's Variables
            // dictionary.
            pricingDocVariableDataTable.PrimaryKey = new DataColumn[] { pricingDocVariableDataTable.Columns["VariableId"] };

            DataTable pricingDocResultDataTable = Tables.Add("PricingDocResult");
            pricingDocResultDataTable.Columns.Add("StepNo", typeof(Int32));
            pricingDocResultDataTable.Columns.Add("StepTypeId", typeof(Int32));
            pricingDocResultDataTable.Columns.Add("StepTypeName", typeof(String));
            pricingDocResultDataTable.Columns.Add("InputAmount", typeof(Decimal));
            pricingDocResultDataTable.Columns.Add("CalcAmount", typeof(Decimal));
            pricingDocResultDataTable.Columns.Add("OutputAmount", typeof(Decimal));
            // One row per pricing step number; StepNo matches the int keys of the document's
            // Results dictionary.
            pricingDocResultDataTable.PrimaryKey = new DataColumn[] { pricingDocResultDataTable.Columns["StepNo"] };

             //// PricingItem
            DataTable pricingItemDataTable = Tables.Add("PricingItem");
            pricingItemDataTable.Columns.Add("ItemNumber", typeof(Int32));
            pricingItemDataTable.Columns.Add("ProductId", typeof(Int32));
            pricingItemDataTable.Columns.Add("ProductRef", typeof(String));
            pricingItemDataTable.Columns.Add("ProductDesc", typeof(String));
            pricingItemDataTable.Columns.Add("ProductGroup", typeof(String));
            pricingItemDataTable.Columns.Add("Uom", typeof(String));
            pricingItemDataTable.Columns.Add("Quantity", typeof(Decimal));
            pricingItemDataTable.Columns.Add("ExclFreeGoodQuantity", typeof(Decimal));
            pricingItemDataTable.Columns.Add("InclFreeGoodQuantity", typeof(Decimal));
            pricingItemDataTable.Columns.Add("TotalQuantity", typeof(Decimal));
            // ItemNumber is the parent key that the output, variable, message and upsell relations
            // hang from.
            pricingItemDataTable.PrimaryKey = new DataColumn[] { pricingItemDataTable.Columns["ItemNumber"] };

            DataTable pricingItemOutputDataTable = Tables.Add("PricingItemOutput");
            pricingItemOutputDataTable.Columns.Add("ItemNumber", typeof(Int32));
            pricingItemOutputDataTable.Columns.Add("OutputId", typeof(Int32));
            pricingItemOutputDataTable.Columns.Add("OutputName", typeof(String));
            pricingItemOutputDataTable.Columns.Add("TotalAmount", typeof(Decimal));
            // One row per item and output, and the parent side of the output-quantity relation
            // through both columns.
            pricingItemOutputDataTable.PrimaryKey = new DataColumn[] { pricingItemOutputDataTable.Columns["ItemNumber"], pricingItemOutputDataTable.Columns["OutputId"] };

            DataTable pricingItemOutputQuantityDataTable = Tables.Add("PricingItemOutputQuantity");
            pricingItemOutputQuantityDataTable.Columns.Add("ItemNumber", typeof(Int32));
            pricingItemOutputQuantityDataTable.Columns.Add("OutputId", typeof(Int32));
            pricingItemOutputQuantityDataTable.Columns.Add("OutputName", typeof(String));
            pricingItemOutputQuantityDataTable.Columns.Add("Quantity", typeof(Decimal));
            pricingItemOutputQuantityDataTable.Columns.Add("TotalAmount", typeof(Decimal));
            pricingItemOutputQuantityDataTable.Columns.Add("UnitAmount", typeof(Decimal));
            // Quantity is part of the key, so each item and output gets one row per quantity in
            // its QuantityAmounts, with the same quantity allowed only once.
            pricingItemOutputQuantityDataTable.PrimaryKey = new DataColumn[] { pricingItemOutputQuantityDataTable.Columns["ItemNumber"], pricingItemOutputQuantityDataTable.Columns["OutputId"], pricingItemOutputQuantityDataTable.Columns["Quantity"] };

            DataTable pricingItemVariableDataTable = Tables.Add("PricingItemVariable");
            pricingItemVariableDataTable.Columns.Add("ItemNumber", typeof(Int32));
            pricingItemVariableDataTable.Columns.Add("VariableId", typeof(String));
            pricingItemVariableDataTable.Columns.Add("Amount", typeof(Decimal));
            // One row per item and variable id.
            pricingItemVariableDataTable.PrimaryKey = new DataColumn[] { pricingItemVariableDataTable.Columns["ItemNumber"], pricingItemVariableDataTable.Columns["VariableId"] };

            DataTable pricingItemResultDataTable = Tables.Add("PricingItemResult");
            pricingItemResultDataTable.Columns.Add("ItemNumber", typeof(Int32));
            pricingItemResultDataTable.Columns.Add("StepNo", typeof(Int32));
            pricingItemResultDataTable.Columns.Add("Sequence", typeof(Int32));
            pricingItemResultDataTable.Columns.Add("RecordId", typeof(Int32));
            pricingItemResultDataTable.Columns.Add("StepTypeId", typeof(Int32));
            pricingItemResultDataTable.Columns.Add("StepTypeName", typeof(String));
            pricingItemResultDataTable.Columns.Add("BaseStepNo", typeof(Int32));
            pricingItemResultDataTable.Columns.Add("BaseSequence", typeof(Int32));
            pricingItemResultDataTable.Columns.Add("BaseRecordId", typeof(Int32));
            pricingItemResultDataTable.Columns.Add("BaseAmount", typeof(Decimal));
            pricingItemResultDataTable.Columns.Add("InputAmount", typeof(Decimal));
            pricingItemResultDataTable.Columns.Add("CalcAmount", typeof(Decimal));
            pricingItemResultDataTable.Columns.Add("OutputAmount", typeof(Decimal));
            pricingItemResultDataTable.Columns.Add("AdjustmentAmount", typeof(Decimal));
            pricingItemResultDataTable.Columns.Add("AssortmentAmount", typeof(Decimal));
            pricingItemResultDataTable.Columns.Add("CalcQuantity", typeof(Decimal));
            pricingItemResultDataTable.Columns.Add("CalcUom", typeof(String));
            pricingItemResultDataTable.Columns.Add("CalcValue", typeof(Decimal));
            pricingItemResultDataTable.Columns.Add("Percentage", typeof(Decimal));
            pricingItemResultDataTable.Columns.Add("FreeGoodCalcQuantity", typeof(Decimal));
            pricingItemResultDataTable.Columns.Add("FreeGoodQuantity", typeof(Decimal));
            pricingItemResultDataTable.Columns.Add("FreeGoodMaxQuantity", typeof(Decimal));
            // AuditInfo here is copied as a single value from the result, unlike the assortment
            // tables where it is built from a list.
            pricingItemResultDataTable.Columns.Add("AuditInfo", typeof(String));
            pricingItemResultDataTable.Columns.Add("AssortmentId", typeof(String));
            // AssortmentRatio is a String column, although the values written into it come from
            // decimal ratio properties; the DataColumn converts them to text when they are
            // assigned.
            pricingItemResultDataTable.Columns.Add("AssortmentRatio", typeof(String));
            pricingItemResultDataTable.Columns.Add("AssortmentQuantity", typeof(Decimal));
            pricingItemResultDataTable.Columns.Add("AssortmentFactor", typeof(Decimal));
            pricingItemResultDataTable.Columns.Add("AssortmentConsumed", typeof(Decimal));
            // RecordId is part of the key and cannot be DBNull, so every result row must carry a
            // pricing record. That RecordId must also exist in PricingRecord because of the
            // relation added below.
            pricingItemResultDataTable.PrimaryKey = new DataColumn[] { pricingItemResultDataTable.Columns["ItemNumber"], pricingItemResultDataTable.Columns["StepNo"], pricingItemResultDataTable.Columns["Sequence"], pricingItemResultDataTable.Columns["RecordId"] };

             //// PricingRecord
            DataTable pricingRecordDataTable = Tables.Add("PricingRecord");
            pricingRecordDataTable.Columns.Add("RecordId", typeof(Int32));
            pricingRecordDataTable.Columns.Add("RecordRef", typeof(Int32));
            pricingRecordDataTable.Columns.Add("StepTypeId", typeof(Int32));
            pricingRecordDataTable.Columns.Add("StepTypeName", typeof(String));
            pricingRecordDataTable.Columns.Add("Sequence", typeof(Int32));
            pricingRecordDataTable.Columns.Add("RecordUom", typeof(String));
            pricingRecordDataTable.Columns.Add("CustomerKeyId", typeof(Int32));
            pricingRecordDataTable.Columns.Add("CustomerKeyValues", typeof(String));
            pricingRecordDataTable.Columns.Add("ProductKeyId", typeof(Int32));
            pricingRecordDataTable.Columns.Add("ProductKeyValues", typeof(String));
            pricingRecordDataTable.Columns.Add("DateFrom", typeof(DateTime));
            pricingRecordDataTable.Columns.Add("DateTo", typeof(DateTime));
            pricingRecordDataTable.Columns.Add("MinQuantity", typeof(Decimal));
            pricingRecordDataTable.Columns.Add("MinQuantityUom", typeof(String));
            pricingRecordDataTable.Columns.Add("MaxQuantity", typeof(Decimal));
            pricingRecordDataTable.Columns.Add("CalcType", typeof(String));
            pricingRecordDataTable.Columns.Add("Value", typeof(Decimal));
            pricingRecordDataTable.Columns.Add("ValuePerQuantity", typeof(Decimal));
            pricingRecordDataTable.Columns.Add("ValueUom", typeof(String));
            pricingRecordDataTable.Columns.Add("Percentage", typeof(Decimal));
            pricingRecordDataTable.Columns.Add("FreeGoodType", typeof(string));
            pricingRecordDataTable.Columns.Add("FreeGoodCalcType", typeof(string));
            pricingRecordDataTable.Columns.Add("FreeGoodCalcQuantity", typeof(Decimal));
            pricingRecordDataTable.Columns.Add("FreeGoodFreeQuantity", typeof(Decimal));
            pricingRecordDataTable.Columns.Add("FreeGoodMaxFreeQuantity", typeof(Decimal));
            pricingRecordDataTable.Columns.Add("MinValue", typeof(Decimal));
            pricingRecordDataTable.Columns.Add("MaxValue", typeof(Decimal));
            pricingRecordDataTable.Columns.Add("GroupRef", typeof(string));
            pricingRecordDataTable.Columns.Add("ConditionType", typeof(string));
            pricingRecordDataTable.Columns.Add("UserExitName", typeof(string));
            // Each pricing record appears once however many items or results use it; SetPricingDoc
            // checks this table before adding a record, so that this key does not throw.
            pricingRecordDataTable.PrimaryKey = new DataColumn[] { pricingRecordDataTable.Columns["RecordId"] };

            DataTable pricingRecordProductIncl = Tables.Add("PricingRecordProductIncl");
            pricingRecordProductIncl.Columns.Add("RecordId", typeof(Int32));
            pricingRecordProductIncl.Columns.Add("ProductKeyId", typeof(Int32));
            pricingRecordProductIncl.Columns.Add("ProductKeyValues", typeof(String));
            pricingRecordProductIncl.Columns.Add("QuantityUom", typeof(String));
            pricingRecordProductIncl.Columns.Add("Quantity", typeof(Decimal));
            // Keyed by record, product key and quantity unit, so one record can list several
            // included products or several units of one product.
            pricingRecordProductIncl.PrimaryKey = new DataColumn[] { pricingRecordProductIncl.Columns["RecordId"], pricingRecordProductIncl.Columns["ProductKeyId"], pricingRecordProductIncl.Columns["QuantityUom"] };

            // PricingDocMessage
            DataTable pricingDocMessageDataTable = Tables.Add("PricingDocMessage");
            pricingDocMessageDataTable.Columns.Add("MsgId", typeof(Int32));
            pricingDocMessageDataTable.Columns.Add("Type", typeof(String));
            pricingDocMessageDataTable.Columns.Add("Class", typeof(String));
            pricingDocMessageDataTable.Columns.Add("Number", typeof(Int32));
            pricingDocMessageDataTable.Columns.Add("Text", typeof(String));
            pricingDocMessageDataTable.Columns.Add("Var1", typeof(String));
            pricingDocMessageDataTable.Columns.Add("Var2", typeof(String));
            pricingDocMessageDataTable.Columns.Add("Var3", typeof(String));
            pricingDocMessageDataTable.Columns.Add("Var4", typeof(String));
            // MsgId is the only key; SetPricingDoc numbers document messages 1, 2, 3 and so on
            // from the current row count.
            pricingDocMessageDataTable.PrimaryKey = new DataColumn[] { pricingDocMessageDataTable.Columns["MsgId"] };

            // PricingItemMessage
            DataTable pricingItemMessageDataTable = Tables.Add("PricingItemMessage");
            pricingItemMessageDataTable.Columns.Add("ItemNumber", typeof(Int32));
            pricingItemMessageDataTable.Columns.Add("MsgId", typeof(Int32));
            pricingItemMessageDataTable.Columns.Add("Type", typeof(String));
            pricingItemMessageDataTable.Columns.Add("Class", typeof(String));
            pricingItemMessageDataTable.Columns.Add("Number", typeof(Int32));
            pricingItemMessageDataTable.Columns.Add("Text", typeof(String));
            pricingItemMessageDataTable.Columns.Add("Var1", typeof(String));
            pricingItemMessageDataTable.Columns.Add("Var2", typeof(String));
            pricingItemMessageDataTable.Columns.Add("Var3", typeof(String));
            pricingItemMessageDataTable.Columns.Add("Var4", typeof(String));
            // Keyed by item and MsgId together, although SetPricingDoc numbers MsgId across the
            // whole table, so ids keep rising from one item to the next rather than restarting.
            pricingItemMessageDataTable.PrimaryKey = new DataColumn[] { pricingItemMessageDataTable.Columns["ItemNumber"], pricingItemMessageDataTable.Columns["MsgId"] };

            // PricingItemUpsell
            DataTable pricingItemUpsellDataTable = Tables.Add("PricingItemUpsell");
            pricingItemUpsellDataTable.Columns.Add("ItemNumber", typeof(Int32));
            pricingItemUpsellDataTable.Columns.Add("StepNo", typeof(Int32));
            pricingItemUpsellDataTable.Columns.Add("Sequence", typeof(Int32));
            pricingItemUpsellDataTable.Columns.Add("Priority", typeof(Int32));
            pricingItemUpsellDataTable.Columns.Add("RecordId", typeof(Int32));
            pricingItemUpsellDataTable.Columns.Add("Offer", typeof(String));
            pricingItemUpsellDataTable.Columns.Add("ActivatedRecordId", typeof(Int32));
            pricingItemUpsellDataTable.Columns.Add("ActivatedOffer", typeof(String));
            // Priority is part of the key so that several upsell offers on the same item, step and
            // sequence can coexist; SetPricingDoc gives each upsell of an item a rising priority.
            pricingItemUpsellDataTable.PrimaryKey = new DataColumn[] { pricingItemUpsellDataTable.Columns["ItemNumber"], pricingItemUpsellDataTable.Columns["StepNo"], pricingItemUpsellDataTable.Columns["Sequence"], pricingItemUpsellDataTable.Columns["Priority"] };

            // PricingItemOutput relation from PricingItem
            Relations.Add("FK_PricingItemOutput_PricingItem", pricingItemDataTable.Columns["ItemNumber"], pricingItemOutputDataTable.Columns["ItemNumber"]);
            Relations.Add("FK_PricingItemVariable_PricingItem", pricingItemDataTable.Columns["ItemNumber"], pricingItemVariableDataTable.Columns["ItemNumber"]);
            Relations.Add("FK_PricingItemMessage_PricingItem", pricingItemDataTable.Columns["ItemNumber"], pricingItemMessageDataTable.Columns["ItemNumber"]);
            Relations.Add("FK_PricingItemUpsell_PricingItem", pricingItemDataTable.Columns["ItemNumber"], pricingItemUpsellDataTable.Columns["ItemNumber"]);

            // PricingItemOutputQuantity
            Relations.Add("FK_PricingItemOutputQuantity_PricingItemOutput", new DataColumn[] { pricingItemOutputDataTable.Columns["ItemNumber"], pricingItemOutputDataTable.Columns["OutputId"] }, new DataColumn[] { pricingItemOutputQuantityDataTable.Columns["ItemNumber"], pricingItemOutputQuantityDataTable.Columns["OutputId"] });

            // PricingItemResult from PricingRecord
            Relations.Add("FK_PricingItemResult_PricingRecord", pricingRecordDataTable.Columns["RecordId"], pricingItemResultDataTable.Columns["RecordId"]);
            // Any product-inclusion row needs its RecordId already present in PricingRecord.
            Relations.Add("FK_PricingRecordProductIncl_PricingRecord", pricingRecordDataTable.Columns["RecordId"], pricingRecordProductIncl.Columns["RecordId"]);
            // An upsell row's RecordId must already exist in PricingRecord, so SetPricingDoc adds
            // the upsell record before the upsell row.
            Relations.Add("FK_PricingItemUpsell_PricingRecord", pricingRecordDataTable.Columns["RecordId"], pricingItemUpsellDataTable.Columns["RecordId"]);
            // A second relation from the same parent column to a different child column.
            // ActivatedRecordId may stay DBNull, which a foreign key constraint accepts; if it is
            // set, the record must be present.
            Relations.Add("FK_PricingItemUpsellActivated_PricingRecord", pricingRecordDataTable.Columns["RecordId"], pricingItemUpsellDataTable.Columns["ActivatedRecordId"]);
        }

        /// <summary>
        /// Replaces the DataSet's rows with the contents of pricingDoc. Document-level tables are
        /// written first, then each item with its children, and parent rows are always written
        /// before the rows that point at them. The method also changes pricingDoc: it sets
        /// ActivatedPricingRecord on upsells that lack one and appends one message per upsell to
        /// each item's Messages, so calling it twice on the same document writes those upsell
        /// messages twice.
        /// </summary>
        public void SetPricingDoc(PricingDoc pricingDoc)
        {
            // Removes every row from every table while keeping the schema, so that refilling a
            // DataSet that was already filled does not clash with the primary keys of old rows.
            Clear();

            // PricingDoc
            DataRow pricingDocRow = PricingDocDataTable.NewRow();
            // Customer, PricingDate and the collections below are read without null checks, so the
            // document must be fully priced before it is passed in.
            pricingDocRow["CustomerId"] = pricingDoc.Customer.CustomerId;
            pricingDocRow["CustomerDesc"] = pricingDoc.Customer.CustomerDesc;
            pricingDocRow["PricingDate"] = pricingDoc.PricingDate;
            PricingDocDataTable.Rows.Add(pricingDocRow);

            // Assortment
            foreach (string assortmentId in pricingDoc.Assortments.Keys)
            {
                // Assortment rows need no parent row, so they can be written before any item
                // exists.
                Assortment assortment = pricingDoc.Assortments[assortmentId];

                DataRow assortmentRow = PricingDocAssortmentDataTable.NewRow();
                assortmentRow["AssortmentId"] = assortment.AssortmentId;
                assortmentRow["Active"] = assortment.IsActive;
                assortmentRow["AssortmentType"] = assortment.AssortmentType;
                assortmentRow["MinItems"] = assortment.MinItems;
                assortmentRow["MaxItems"] = assortment.MaxItems;
                assortmentRow["UsableLimit"] = assortment.UsableLimit;
                assortmentRow["MinQuantity"] = assortment.MinQuantity;
                assortmentRow["MaxQuantity"] = assortment.MaxQuantity;
                assortmentRow["Actual"] = assortment.Actual;
                assortmentRow["Usable"] = assortment.Usable;
                assortmentRow["Consumed"] = assortment.Consumed;
                assortmentRow["Balance"] = assortment.Balance;
                // AuditInfo starts empty, and each non-empty entry is appended with a semicolon
                // before it unless the text is still empty. For entries "a", "" and "b" the loop
                // yields "a", then skips "", then "a;b".
                assortmentRow["AuditInfo"] = String.Empty;
                foreach (string s in assortment.AuditInfo)
                {
                    if (!String.IsNullOrEmpty(s))
                    {
                        assortmentRow["AuditInfo"] = assortmentRow["AuditInfo"].ToString() + (String.IsNullOrEmpty(assortmentRow["AuditInfo"].ToString())?"":";") + s;
                    }
                }
                PricingDocAssortmentDataTable.Rows.Add(assortmentRow);

                // One row per assortment item. AssortmentId is read from the item's own Assortment
                // rather than from the loop variable, so the two are expected to be the same.
                foreach (AssortmentItem assortmentItem in assortment.AssortmentItems)
                {
                    DataRow assortmentKeyUomRow = PricingDocAssortmentProductUomDataTable.NewRow();
                    assortmentKeyUomRow["AssortmentId"] = assortmentItem.Assortment.AssortmentId;
                    assortmentKeyUomRow["ProductKeyId"] = assortmentItem.ProductKeyId;
                    // The cache entry's KeyValues text is stored rather than the object.
                    assortmentKeyUomRow["ProductKeyValues"] = pricingDoc.Customer.CustomerCache.ProductKeyValues[assortmentItem.ProductKeyId].KeyValues;
                    assortmentKeyUomRow["Uom"] = assortmentItem.Uom;
                    assortmentKeyUomRow["Ratio"] = assortmentItem.Ratio;
                    assortmentKeyUomRow["Actual"] = assortmentItem.Actual;
                    assortmentKeyUomRow["Usable"] = assortmentItem.Usable;
                    assortmentKeyUomRow["Consumed"] = assortmentItem.Consumed;
                    assortmentKeyUomRow["Balance"] = assortmentItem.Balance;
                    assortmentKeyUomRow["AuditInfo"] = String.Empty;
                    foreach (string s in assortmentItem.AuditInfo)
                    {
                        if (!String.IsNullOrEmpty(s))
                        {
                            // Same joining rule as for the assortment row: empty entries are
                            // skipped and the rest are separated by semicolons.
                            assortmentKeyUomRow["AuditInfo"] = assortmentKeyUomRow["AuditInfo"].ToString() + (String.IsNullOrEmpty(assortmentKeyUomRow["AuditInfo"].ToString()) ? "" : ";") + s;
                        }
                    }
                    PricingDocAssortmentProductUomDataTable.Rows.Add(assortmentKeyUomRow);
                }

                // PricingApiSteps
                foreach(PricingItemResult pricingItemResult in assortment.PricingItemResults)
                {
                    // Only results tied to an assortment or assortment item become rows here;
                    // other results of the assortment are passed over.
                    if ((pricingItemResult.Assortment != null) || (pricingItemResult.AssortmentItem != null))
                    {
                        DataRow pricingdocAssortmentResultsRow = PricingDocAssortmentResultDataTable.NewRow();
                        pricingdocAssortmentResultsRow["AssortmentId"] = pricingItemResult.Assortment.AssortmentId;
                        pricingdocAssortmentResultsRow["ItemNumber"] = pricingItemResult.PricingItem.ItemNumber;
                        pricingdocAssortmentResultsRow["StepNo"] = pricingItemResult.StepNo;
                        pricingdocAssortmentResultsRow["Sequence"] = pricingItemResult.Sequence;
                        pricingdocAssortmentResultsRow["StepTypeName"] = pricingItemResult.StepType.StepTypeName;
                        pricingdocAssortmentResultsRow["ProductRef"] = pricingItemResult.PricingItem.Product.ProductRef;
                        pricingdocAssortmentResultsRow["LinkRatio"] = pricingItemResult.AssortmentLinkRatio;
                        pricingdocAssortmentResultsRow["Quantity"] = pricingItemResult.AssortmentQuantity;
                        pricingdocAssortmentResultsRow["Factor"] = pricingItemResult.AssortmentFactor;
                        pricingdocAssortmentResultsRow["Consumed"] = pricingItemResult.AssortmentConsumed;
                        pricingdocAssortmentResultsRow["Amount"] = pricingItemResult.AssortmentAmount;
                        // This table has a Uom column, but no value is written to it here, so it
                        // stays DBNull.
                        pricingdocAssortmentResultsRow["AuditInfo"] = pricingItemResult.AuditInfo;

                        PricingDocAssortmentResultDataTable.Rows.Add(pricingdocAssortmentResultsRow);
                    }
                }
            }

            // PricedDocOutput
            foreach (PricingDocOutput pricingDocOutput in pricingDoc.Outputs.Values)
            {
                // Outputs are taken from the dictionary values, and each output's own OutputId
                // becomes the key of the row.
                DataRow pricingDocOutputRow = PricingDocOutputDataTable.NewRow();
                pricingDocOutputRow["OutputId"] = pricingDocOutput.PricingOutput.OutputId;
                pricingDocOutputRow["OutputName"] = pricingDocOutput.PricingOutput.OutputName;
                pricingDocOutputRow["Amount"] = pricingDocOutput.Amount;
                PricingDocOutputDataTable.Rows.Add(pricingDocOutputRow);
            }

            // Variable
            foreach (KeyValuePair<String, Decimal> variable in pricingDoc.Variables)
            {
                // Variables are written as id and amount pairs in the order the dictionary returns
                // them.
                DataRow variableRow = PricingDocVariableDataTable.NewRow();
                variableRow["VariableId"] = variable.Key;
                variableRow["Amount"] = variable.Value;
                PricingDocVariableDataTable.Rows.Add(variableRow);
            }

            // PricedDocResult
            foreach (int stepNo in pricingDoc.Results.Keys)
            {
                // The dictionary key and pricingDocResult.StepNo are expected to be the same,
                // since the row is keyed by the latter.
                PricingDocResult pricingDocResult = pricingDoc.Results[stepNo];

                DataRow pricingDocResultRow = PricingDocResultDataTable.NewRow();
                pricingDocResultRow["StepNo"] = pricingDocResult.StepNo;
                pricingDocResultRow["StepTypeId"] = pricingDocResult.StepType.StepTypeId;
                pricingDocResultRow["StepTypeName"] = pricingDocResult.StepType.StepTypeName;
                pricingDocResultRow["InputAmount"] = pricingDocResult.InputAmount;
                pricingDocResultRow["CalcAmount"] = pricingDocResult.CalcAmount;
                pricingDocResultRow["OutputAmount"] = pricingDocResult.OutputAmount;
                PricingDocResultDataTable.Rows.Add(pricingDocResultRow);
            }
            
            // PricedDocMessage
            foreach (PricingApi.Message pricingDocMessage in pricingDoc.Messages)
            {
                DataRow pricingDocMessageRow = PricingDocMessageDataTable.NewRow();
                // The table was emptied by Clear, so the ids come out as 1, 2, 3 and so on in the
                // order of pricingDoc.Messages.
                pricingDocMessageRow["MsgId"] = PricingDocMessageDataTable.Rows.Count + 1;
                pricingDocMessageRow["Type"] = pricingDocMessage.MessageType;;
                pricingDocMessageRow["Class"] = pricingDocMessage.MessageClass;
                pricingDocMessageRow["Number"] = pricingDocMessage.MessageNumber;
                pricingDocMessageRow["Text"] = pricingDocMessage.MessageText;
                pricingDocMessageRow["Var1"] = pricingDocMessage.MessageVar1;
                pricingDocMessageRow["Var2"] = pricingDocMessage.MessageVar2;
                pricingDocMessageRow["Var3"] = pricingDocMessage.MessageVar3;
                pricingDocMessageRow["Var4"] = pricingDocMessage.MessageVar4;
                PricingDocMessageDataTable.Rows.Add(pricingDocMessageRow);
            }

            // PricingItem
            foreach (int itemNumber in pricingDoc.PricingItems.Keys)
            {
                // The item row is added before any of its child rows, as the ItemNumber relations
                // require.
                PricingItem pricingItem = pricingDoc.PricingItems[itemNumber];

                DataRow pricingItemRow = PricingItemDataTable.NewRow();
                // The row uses the dictionary key as ItemNumber, and every child row of this item
                // below uses the same key, so the relations line up.
                pricingItemRow["ItemNumber"] = itemNumber;
                pricingItemRow["ProductId"] = pricingItem.Product.ProductId;
                pricingItemRow["ProductRef"] = pricingItem.Product.ProductRef;
                pricingItemRow["ProductDesc"] = pricingItem.Product.ProductDesc;
                pricingItemRow["ProductGroup"] = pricingItem.Product.ProductGroup;
                pricingItemRow["Uom"] = pricingItem.Uom;
                pricingItemRow["Quantity"] = pricingItem.Quantity;
                pricingItemRow["ExclFreeGoodQuantity"] = pricingItem.ExclFreeGoodQuantity;
                pricingItemRow["InclFreeGoodQuantity"] = pricingItem.InclFreeGoodQuantity;
                pricingItemRow["TotalQuantity"] = pricingItem.TotalQuantity;
                PricingItemDataTable.Rows.Add(pricingItemRow);

                // Output
                foreach (PricingItemOutput pricingItemOutput in pricingItem.Outputs.Values)
                {
                    // The output row must exist before its quantity rows, because of the
                    // two-column relation on ItemNumber and OutputId.
                    DataRow pricingItemOutputRow = PricingItemOutputDataTable.NewRow();
                    pricingItemOutputRow["ItemNumber"] = itemNumber;
                    pricingItemOutputRow["OutputId"] = pricingItemOutput.PricingOutput.OutputId;
                    pricingItemOutputRow["OutputName"] = pricingItemOutput.PricingOutput.OutputName;
                    pricingItemOutputRow["TotalAmount"] = pricingItemOutput.Amount;
                    PricingItemOutputDataTable.Rows.Add(pricingItemOutputRow);

                    // Each key is a quantity and each value is the total amount for that quantity.
                    foreach (KeyValuePair<decimal, decimal> kvOutputQuantityAmount in pricingItemOutput.QuantityAmounts)
                    {
                        DataRow pricingItemOutputQuantityRow = PricingItemOutputQuantityDataTable.NewRow();
                        pricingItemOutputQuantityRow["ItemNumber"] = itemNumber;
                        pricingItemOutputQuantityRow["OutputId"] = pricingItemOutput.PricingOutput.OutputId;
                        pricingItemOutputQuantityRow["OutputName"] = pricingItemOutput.PricingOutput.OutputName;
                        pricingItemOutputQuantityRow["Quantity"] = kvOutputQuantityAmount.Key;
                        pricingItemOutputQuantityRow["TotalAmount"] = kvOutputQuantityAmount.Value;
                        // UnitAmount is the total amount divided by the quantity; a total of 30
                        // for a quantity of 12 gives 2.5.
                        pricingItemOutputQuantityRow["UnitAmount"] = kvOutputQuantityAmount.Value / kvOutputQuantityAmount.Key;
                        PricingItemOutputQuantityDataTable.Rows.Add(pricingItemOutputQuantityRow);
                    }
                }

                // Variable
                foreach (KeyValuePair<String, Decimal> kvVariableAmount in pricingItem.Variables)
                {
                    DataRow pricingItemVariableRow = PricingItemVariableDataTable.NewRow();
                    pricingItemVariableRow["ItemNumber"] = itemNumber;
                    pricingItemVariableRow["VariableId"] = kvVariableAmount.Key;
                    pricingItemVariableRow["Amount"] = kvVariableAmount.Value;
                    PricingItemVariableDataTable.Rows.Add(pricingItemVariableRow);
                }

                // Results
                var stepNoToRecordMapping = new Dictionary<string, PricingRecord>();
                // The StepNo and Sequence keys are built per item, since the mapping is created
                // fresh for each item, and they are read again by the upsell loop below.
                foreach (PricingItemResult pricingItemResult in pricingItem.Results)
                {
                    // Any exception while handling one result is caught and that result is left
                    // out, and the loop goes on to the next result. Rows or mapping entries
                    // already added for that result before the failure stay in place.
                    try
                    {
                        // Check for possible duplicates...
                        if (PricingRecordDataTable.Select("RecordId = " + pricingItemResult.PricingRecord.RecordId).Length == 0)
                        {
                            // Adds the record only if no row with this RecordId exists yet.
                            // Results of other items may already have added it, and a second row
                            // would break the PricingRecord key. The record row must also exist
                            // before the result row because of FK_PricingItemResult_PricingRecord.
                            AddPricingRecord(pricingDoc, pricingItemResult.PricingRecord);
                        }

                        // For UpSell: mapping StepNo to PricingRecord
                        if(!stepNoToRecordMapping.ContainsKey(pricingItemResult.StepNo.ToString()))
                        {
                            // Only the first result seen for a StepNo is mapped, because later
                            // results with the same StepNo are turned away by the ContainsKey
                            // check. For results (step 10, seq 1, record 500) then (step 10, seq
                            // 2, record 501), the key "10" maps to 500.
                            stepNoToRecordMapping.Add(pricingItemResult.StepNo.ToString(), pricingItemResult.PricingRecord);
                        }
                        if (!stepNoToRecordMapping.ContainsKey(pricingItemResult.StepNo + "/" + pricingItemResult.Sequence))
                        {
                            // The finer "StepNo/Sequence" key is also filled on a first-seen
                            // basis. For the example above, "10/1" maps to 500 and "10/2" maps to
                            // 501.
                            stepNoToRecordMapping.Add(pricingItemResult.StepNo + "/" + pricingItemResult.Sequence, pricingItemResult.PricingRecord);
                        }

                        // The result row is added after its pricing record row, so the RecordId
                        // foreign key is satisfied.
                        DataRow pricingItemResultRow = PricingItemResultDataTable.NewRow();
                        pricingItemResultRow["ItemNumber"] = itemNumber;
                        pricingItemResultRow["StepNo"] = pricingItemResult.StepNo;
                        pricingItemResultRow["Sequence"] = pricingItemResult.Sequence;
                        pricingItemResultRow["RecordId"] = pricingItemResult.PricingRecord.RecordId;
                        pricingItemResultRow["StepTypeId"] = pricingItemResult.StepType.StepTypeId;
                        pricingItemResultRow["StepTypeName"] = pricingItemResult.StepType.StepTypeName;
                        // Without a base result, the BaseStepNo, BaseSequence, BaseRecordId and
                        // BaseAmount columns stay DBNull.
                        if (pricingItemResult.BaseResult != null)
                        {
                            pricingItemResultRow["BaseStepNo"] = pricingItemResult.BaseResult.StepNo;
                            pricingItemResultRow["BaseSequence"] = pricingItemResult.BaseResult.Sequence;
                            pricingItemResultRow["BaseRecordId"] = pricingItemResult.BaseResult.PricingRecord.RecordId;
                            pricingItemResultRow["BaseAmount"] = pricingItemResult.BaseCalcAmount;
                        }
                        pricingItemResultRow["InputAmount"] = pricingItemResult.InputAmount;
                        pricingItemResultRow["CalcAmount"] = pricingItemResult.CalcAmount;
                        pricingItemResultRow["OutputAmount"] = pricingItemResult.OutputAmount;
                        pricingItemResultRow["AdjustmentAmount"] = pricingItemResult.AdjustmentAmount;
                        pricingItemResultRow["AssortmentAmount"] = pricingItemResult.AssortmentAmount;
                        pricingItemResultRow["CalcQuantity"] = pricingItemResult.CalcQuantity;
                        pricingItemResultRow["CalcUom"] = pricingItemResult.CalcUom.Uom;
                        pricingItemResultRow["CalcValue"] = pricingItemResult.CalcValue;
                        pricingItemResultRow["Percentage"] = pricingItemResult.Percentage;
                        pricingItemResultRow["FreeGoodCalcQuantity"] = pricingItemResult.FreeGoodCalcQuantity;
                        pricingItemResultRow["FreeGoodQuantity"] = pricingItemResult.FreeGoodQuantity;
                        pricingItemResultRow["FreeGoodMaxQuantity"] = pricingItemResult.FreeGoodMaxQuantity;
                        if (pricingItemResult.Assortment != null)
                        {
                            pricingItemResultRow["AssortmentId"] = pricingItemResult.Assortment.AssortmentId;
                            // The ratio comes from the assortment item when there is one, and from
                            // the result's link ratio otherwise. Without an assortment, all the
                            // Assortment columns stay DBNull.
                            if (pricingItemResult.AssortmentItem != null)
                            {
                                pricingItemResultRow["AssortmentRatio"] = pricingItemResult.AssortmentItem.Ratio;
                            }
                            else
                            {
                                pricingItemResultRow["AssortmentRatio"] = pricingItemResult.AssortmentLinkRatio;
                            }
                            pricingItemResultRow["AssortmentQuantity"] = pricingItemResult.AssortmentQuantity;
                            pricingItemResultRow["AssortmentFactor"] = pricingItemResult.AssortmentFactor;
                            pricingItemResultRow["AssortmentConsumed"] = pricingItemResult.AssortmentConsumed;
                        }
                        // AuditInfo is copied as it is from the result, not joined from a list as
                        // it is for assortments.
                        pricingItemResultRow["AuditInfo"] = pricingItemResult.AuditInfo;
                        PricingItemResultDataTable.Rows.Add(pricingItemResultRow);
                    }
                    catch(Exception)
                    {
                    }
                }

                // Upsell
                int priority = 0;
                // Priority counts from 1 for each item in the order of UpsellPricingRecords, so
                // the first upsell gets 1 and the second gets 2, and so on. This keeps the upsell
                // key unique even when two offers share a step and sequence.
                foreach (var upsell in pricingItem.UpsellPricingRecords)
                {
                    // Activated
                    if (upsell.ActivatedPricingRecord == null)
                    {
                        // An activated record already set on the upsell is kept; only an upsell
                        // without one is matched against the records this item's results used.
                        PricingRecord mappedPricingRecord = null;
                        // The exact step and sequence match is tried first. If it fails, the
                        // step-only entry is used. With the mapping above, an upsell on step 10,
                        // sequence 2 activates record 501, while one on step 10, sequence 3 falls
                        // back to "10" and gets record 500. When neither key exists,
                        // ActivatedPricingRecord stays null.
                        if (stepNoToRecordMapping.TryGetValue(upsell.PricingProcessStep.StepNo + "/" + upsell.UpsellPricingRecord.StepTypeSequence.Sequence, out mappedPricingRecord))
                        {
                            upsell.ActivatedPricingRecord = mappedPricingRecord;
                        }
                        else if (stepNoToRecordMapping.TryGetValue(upsell.PricingProcessStep.StepNo.ToString(), out mappedPricingRecord))
                        {
                            // This writes the match back onto the upsell object, so the caller's
                            // document keeps the activated record after the call.
                            upsell.ActivatedPricingRecord = mappedPricingRecord;
                        }
                    }

                    // Upsell
                    if ((upsell.UpsellPricingRecord != null) && (PricingRecordDataTable.Select("RecordId = " + upsell.UpsellPricingRecord.RecordId).Length == 0))
                    {
                        // The upsell record is added if it is not there yet, which must happen
                        // before the upsell row because of FK_PricingItemUpsell_PricingRecord.
                        AddPricingRecord(pricingDoc, upsell.UpsellPricingRecord);
                    }

                    // Add Upsell as message to PricingItem
                    pricingItem.Messages.Add(upsell.GetAsMessage());

                    // The upsell message has already been appended to pricingItem.Messages, so the
                    // message loop that follows, which runs after this one, writes it together
                    // with the item's other messages.
                    DataRow pricingItemUpsellRow = PricingItemUpsellDataTable.NewRow();
                    pricingItemUpsellRow["ItemNumber"] = itemNumber;
                    // Without a process step, the step, sequence, record and offer are taken from
                    // the upsell's pricing result. With one, they are taken from the step and the
                    // upsell record.
                    if (upsell.PricingProcessStep == null)
                    {
                        pricingItemUpsellRow["StepNo"] = upsell.PricingItemResult.StepNo;
                        pricingItemUpsellRow["Sequence"] = upsell.PricingItemResult.Sequence;
                        pricingItemUpsellRow["RecordId"] = upsell.PricingItemResult.PricingRecord.RecordId;
                        pricingItemUpsellRow["Offer"] = upsell.PricingItemResult.PricingRecord.Description;
                    }
                    else
                    {
                        pricingItemUpsellRow["StepNo"] = upsell.PricingProcessStep.StepNo;
                        pricingItemUpsellRow["Sequence"] = upsell.UpsellPricingRecord.StepTypeSequence.Sequence;
                        pricingItemUpsellRow["RecordId"] = upsell.UpsellPricingRecord.RecordId;
                        pricingItemUpsellRow["Offer"] = upsell.UpsellPricingRecord.Description;
                    }
                    pricingItemUpsellRow["Priority"] = (++priority);
                    // ActivatedRecordId and ActivatedOffer are left DBNull when no activated
                    // record was found, which the activated-record relation allows.
                    if (upsell.ActivatedPricingRecord != null)
                    {
                        pricingItemUpsellRow["ActivatedRecordId"] = upsell.ActivatedPricingRecord.RecordId;
                        pricingItemUpsellRow["ActivatedOffer"] = upsell.ActivatedPricingRecord.Description;
                    }
                    PricingItemUpsellDataTable.Rows.Add(pricingItemUpsellRow);
                }

                // Messages
                foreach (PricingApi.Message pricingItemMessage in pricingItem.Messages)
                {
                    DataRow pricingItemMessageRow = PricingItemMessageDataTable.NewRow();
                    pricingItemMessageRow["ItemNumber"] = itemNumber;
                    // Rows.Count covers every item's messages, so if item 1 gets MsgIds 1 and 2,
                    // item 2 continues with 3 and 4.
                    pricingItemMessageRow["MsgId"] = PricingItemMessageDataTable.Rows.Count + 1;
                    pricingItemMessageRow["Type"] = pricingItemMessage.MessageType; ;
                    pricingItemMessageRow["Class"] = pricingItemMessage.MessageClass;
                    pricingItemMessageRow["Number"] = pricingItemMessage.MessageNumber;
                    pricingItemMessageRow["Text"] = pricingItemMessage.MessageText;
                    pricingItemMessageRow["Var1"] = pricingItemMessage.MessageVar1;
                    pricingItemMessageRow["Var2"] = pricingItemMessage.MessageVar2;
                    pricingItemMessageRow["Var3"] = pricingItemMessage.MessageVar3;
                    pricingItemMessageRow["Var4"] = pricingItemMessage.MessageVar4;
                    PricingItemMessageDataTable.Rows.Add(pricingItemMessageRow);
                }
            }
        }

        /// <summary>
        /// Builds one PricingRecord row from the record and adds it to the table, returning the
        /// row. The caller must first check that the RecordId is not already present, because the
        /// primary key rejects a duplicate. The pricingDoc argument is needed only to resolve
        /// customer and product key values through the document's customer.
        /// </summary>
        private DataRow AddPricingRecord(PricingDoc pricingDoc, PricingRecord pricingRecord)
        {
            DataRow pricingRecordRow = PricingRecordDataTable.NewRow();
            pricingRecordRow["RecordId"] = pricingRecord.RecordId;
            pricingRecordRow["RecordRef"] = pricingRecord.RecordRef;
            pricingRecordRow["StepTypeId"] = pricingRecord.StepType.StepTypeId;
            pricingRecordRow["StepTypeName"] = pricingRecord.StepType.StepTypeName;
            pricingRecordRow["Sequence"] = pricingRecord.StepTypeSequence.Sequence;
            pricingRecordRow["RecordUom"] = pricingRecord.RecordUom;
            pricingRecordRow["CustomerKeyId"] = pricingRecord.CustomerKeyId;
            // A record with a positive CustomerKeyId gets its key values from the customer's
            // CustomerKeyValues. A key id of zero or less is written as "*" without any lookup.
            if (pricingRecord.CustomerKeyId > 0)
            {
                pricingRecordRow["CustomerKeyValues"] = pricingDoc.Customer.CustomerKeyValues[pricingRecord.CustomerKeyId];
            }
            else
            {
                pricingRecordRow["CustomerKeyValues"] = "*";
            }
            pricingRecordRow["ProductKeyId"] = pricingRecord.ProductKeyId;
            // Same rule for the product key: a positive ProductKeyId is looked up in the customer
            // cache, and otherwise "*" is written.
            if (pricingRecord.ProductKeyId > 0)
            {
                pricingRecordRow["ProductKeyValues"] = pricingDoc.Customer.CustomerCache.ProductKeyValues[pricingRecord.ProductKeyId];
            }
            else
            {
                pricingRecordRow["ProductKeyValues"] = "*";
            }
            pricingRecordRow["DateFrom"] = pricingRecord.DateFrom;
            pricingRecordRow["DateTo"] = pricingRecord.DateTo;
            if (pricingRecord.MinQuantityUom != null)
            {
                // The quantity range is written only when a MinQuantityUom exists and at least one
                // bound is nonzero. A record with a unit but both bounds at 0 leaves MinQuantity,
                // MinQuantityUom and MaxQuantity as DBNull.
                if (pricingRecord.MinQuantity != 0 || pricingRecord.MaxQuantity != 0)
                {
                    pricingRecordRow["MinQuantity"] = pricingRecord.MinQuantity;
                    pricingRecordRow["MinQuantityUom"] = pricingRecord.MinQuantityUom.Uom;
                    pricingRecordRow["MaxQuantity"] = pricingRecord.MaxQuantity;
                }
            }
            pricingRecordRow["CalcType"] = pricingRecord.CalcType;
            // Value, ValueUom and ValuePerQuantity are written only together, and only when there
            // is a ValueUom and the value is nonzero; otherwise all three stay DBNull.
            if (pricingRecord.ValueUom != null && pricingRecord.Value != 0)
            {
                pricingRecordRow["Value"] = pricingRecord.Value;
                pricingRecordRow["ValueUom"] = pricingRecord.ValueUom;
                pricingRecordRow["ValuePerQuantity"] = pricingRecord.ValuePerQuantity;
            }
            // A zero percentage is left as DBNull rather than stored as 0.
            if (pricingRecord.Percentage != 0)
            {
                pricingRecordRow["Percentage"] = pricingRecord.Percentage;
            }
            // The free-good columns are written only when FreeGoodType is non-empty and both the
            // calc and free quantities are nonzero. In every other case all five of them stay
            // DBNull.
            if (!String.IsNullOrEmpty(pricingRecord.FreeGoodType) && pricingRecord.FreeGoodCalcQuantity != 0 && pricingRecord.FreeGoodFreeQuantity != 0)
            {
                pricingRecordRow["FreeGoodType"] = pricingRecord.FreeGoodType;
                pricingRecordRow["FreeGoodCalcType"] = pricingRecord.FreeGoodCalcType;
                pricingRecordRow["FreeGoodCalcQuantity"] = pricingRecord.FreeGoodCalcQuantity;
                pricingRecordRow["FreeGoodFreeQuantity"] = pricingRecord.FreeGoodFreeQuantity;
                pricingRecordRow["FreeGoodMaxFreeQuantity"] = pricingRecord.FreeGoodMaxFreeQuantity;
            }
            // MinValue and MaxValue, unlike the fields above, are always written, zero included.
            pricingRecordRow["MinValue"] = pricingRecord.MinValue;
            pricingRecordRow["MaxValue"] = pricingRecord.MaxValue;
            pricingRecordRow["ConditionType"] = pricingRecord.ConditionType;
            pricingRecordRow["GroupRef"] = pricingRecord.GroupRef;
            // UserExitName stores the text form of UserExitPricingRecord, so that property must
            // not be null when this runs.
            pricingRecordRow["UserExitName"] = pricingRecord.UserExitPricingRecord.ToString();
            PricingRecordDataTable.Rows.Add(pricingRecordRow);

            return pricingRecordRow;
        }

        /// <summary>
        /// Returns a new two-column table listing every table whose name does not contain "Item",
        /// with its current row count. With the schema above that gives ten tables: the eight
        /// PricingDoc tables and the two PricingRecord tables.
        /// </summary>
        public DataTable GetHeaderTableListDataTable()
        {
            DataTable dataTable = new DataTable();

            dataTable.Columns.Add("TableName");
            dataTable.Columns.Add("Rows", typeof(Int32));

            foreach (DataTable dt in Tables)
            {
                // String.Contains compares ordinally and is case-sensitive, so the filter depends
                // on the exact table names set in the constructor.
                if (!dt.TableName.Contains("Item"))
                {
                    dataTable.Rows.Add(new Object[] { dt.TableName, dt.Rows.Count });
                }
            }

            return dataTable;
        }

        /// <summary>
        /// Returns a new two-column table listing every table whose name contains neither "Doc" nor
        /// "Record". With the schema above that gives the seven PricingItem tables, so this list
        /// and the header list together cover all seventeen tables once each.
        /// </summary>
        public DataTable GetItemTableListDataTable()
        {
            DataTable dataTable = new DataTable();

            dataTable.Columns.Add("TableName");
            dataTable.Columns.Add("Rows", typeof(Int32));

            foreach (DataTable dt in Tables)
            {
                // Both conditions are needed: "Doc" alone would let PricingRecord and
                // PricingRecordProductIncl through, since neither name contains "Doc".
                if (!dt.TableName.Contains("Doc") && !dt.TableName.Contains("Record"))
                {
                    dataTable.Rows.Add(new Object[] { dt.TableName, dt.Rows.Count });
                }
            }

            return dataTable;
        }

    }
}
