/*
 * Defines fixed measurement-column settings and the field-name constants used with them.
 * CprManager.GetConfigs builds four CprInfo entries in a fixed order. Each entry pairs a display
 * column name with a table name, and all four share a ValueType of 3. Their Sequence values "0" to
 * "3" match their positions in the returned list. CprInfo is a plain field holder, and
 * CprStringEnum gathers column names as string constants.
 */
using taldaLor.SFA.Shared.Model;
using System;
using System.Collections.Generic;

namespace taldaLor.SFA.Shared.DAL
{
    public class CprManager
    {
        public void FillCpr(ref List<OrderDetail> orderInfos, List<CprInfo> configs)
        {
        }

        /// <summary>
        /// A new list is built on every call, so callers can change it without affecting later
        /// calls.
        /// </summary>
        public List<CprInfo> GetConfigs()
        {
            List<CprInfo> configs = new List<CprInfo>();
            CprInfo c1 = new CprInfo();
            c1.ColumnName = "库瓶";
            c1.ValueType = 3;
            // Sequence is text, so an order by it would be textual, with "10" before "2". With
            // four entries of "0" to "3", text order and list order agree.
            c1.Sequence = "0";
            c1.TableName = "CPR_PIECE_INVENTORY";

            CprInfo c2 = new CprInfo();
            c2.ColumnName = "库箱";
            c2.ValueType = 3;
            c2.Sequence = "1";
            c2.TableName = "CPR_CASE_INVENTORY";

            CprInfo c3 = new CprInfo();
            c3.ColumnName = "滞";
            c3.ValueType = 3;
            c3.Sequence = "2";
            c3.TableName = "CPR_UNSALABLE";

            CprInfo c4 = new CprInfo();
            c4.ColumnName = "换";
            c4.ValueType = 3;
            c4.Sequence = "3";
            c4.TableName = "CPR_DIS";


            configs.Add(c1);
            configs.Add(c2);
            configs.Add(c3);
            configs.Add(c4);

            return configs;
        }
    }

    /// <summary>
    /// A public-field holder: a table name, a column label, a numeric value type, and a sequence
    /// stored as a string.
    /// </summary>
    public class CprInfo
    {
        public string TableName;
        public string ColumnName;
        public int ValueType;
        public string Sequence;
    }

    public class CprStringEnum
    {
        //表CPR_CODEVALUEDESC里的字段
        public const string MEASUREMENTNAME = "MEASUREMENTNAME";
        public const string VALUETYPE = "VALUETYPE";
        public const string INPUTTYPE = "INPUTTYPE";
        public const string SEQUENCE = "SEQUENCE";
        public const string TABLENAME = "TABLENAME";
        public const string LASTTIMETABLENAME = "LASTTIMETABLENAME";
        public const string ISACTIVE = "ISACTIVE";

        /// <summary>
        /// These names sit outside the group labelled by the comment above, so they need not be
        /// fields of that table.
        /// </summary>
        public const string PDATYPE = "PDATYPE";
        public const string CUSTOMERID = "CUSTOMERID";
        public const string PRODUCTID = "PRODUCTID";
        public const string VALUE = "VALUE";
        public const string VISITID = "VISITID";
        public const string DIRTY = "DIRTY";

    }
}
