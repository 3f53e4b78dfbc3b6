/*
 * Loads measure definitions and recorded answers from local SQLite and saves new answers for the
 * current visit. On the page path, GetMeasurePageInfos or GetMeasurePageInfosHistory fetches flat
 * rows ordered by SEQUENCE_P then SEQUENCE. SplitMeasurePageInfo then cuts those rows into one
 * collection per SEQUENCE_P and inserts header rows with an empty ID. Save takes the same pages
 * back and inserts one MEASURETRANSACTION row per non-header item, tagged with
 * App.VisitInfo.VISIT_ID, so a visit must be set before saving. GetMeasureProfileDetailList and
 * GetMeasureInfo build a separate nested model of profile, measure and details.
 */
using System;
using taldaLor.SFA.Shared.SQLite;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;
using System.Runtime.Serialization;

namespace taldaLor.SFA.Shared.DAL
{
    public class MeasureManager
    {
        /// <summary>
        /// Returns the pages for one profile; an empty query result gives an empty list.
        /// </summary>
        public List<ObservableCollection<MeasureDisplayInfo>> GetPartMeasurePageInfos(string measureProfileID)
        {
            ObservableCollection<MeasureDisplayInfo> pageInfos = new ObservableCollection<MeasureDisplayInfo>();
            pageInfos = GetMeasurePageInfos(measureProfileID);
            List<ObservableCollection<MeasureDisplayInfo>> partPageInfos = new List<ObservableCollection<MeasureDisplayInfo>>();
            partPageInfos = SplitMeasurePageInfo(pageInfos);
            return partPageInfos;
        }

        public ObservableCollection<MeasureDisplayInfo> GetMeasurePageInfos(string measureProfileID)
        {
            // The CASE columns turn ANSWER_TYPE into display flags: 0 shows a radio, 1 a check
            // box, and 2 or 3 a text box, with SCOPE carrying an input-scope name for 2 and 3.
            // RADIO_GROUP repeats the measure name, so all details of one measure share one group
            // value. SplitMeasurePageInfo depends on the ORDER BY.
            string sql = @"SELECT MPD.MEASURE_PROFILE_ID AS MEASURE_PROFILE_ID, M.ANSWER_TYPE AS ANSWER_TYPE,MD.ID AS ID, MD.MEASURE_ID AS MEASURE_ID,MD.DETAILS AS DETAILS,MPD.SEQUENCE_P AS SEQUENCE_P,MPD.SEQUENCE AS SEQUENCE,M.NAME AS MEASURE_NAME,M.NAME AS RADIO_GROUP,
CASE M.ANSWER_TYPE WHEN 0 THEN 1 ELSE 0 END AS RADIO_VISIABLE,
CASE M.ANSWER_TYPE WHEN 1 THEN 1 ELSE 0 END AS CHECK_VISIABLE,
CASE M.ANSWER_TYPE WHEN 2 THEN 1 WHEN 3 THEN 1 ELSE 0 END AS TEXT_VISIABLE,
CASE M.ANSWER_TYPE WHEN 3 THEN 'NumberFullWidth' WHEN 2 THEN 'AlphanumericHalfWidth' ELSE '' END AS SCOPE
FROM  MEASUREPROFILEDETAIL AS MPD
INNER JOIN MEASURE M ON M.ID = MPD.MEASURE_ID
INNER JOIN MEASUREDETAIL MD ON MD.MEASURE_ID = M.ID
WHERE MPD.VALID = 1 AND M.VALID = 1 AND MD.VALID = 1 AND MPD.MEASURE_PROFILE_ID=? ORDER BY MPD.SEQUENCE_P, MPD.SEQUENCE";

            ObservableCollection<MeasureDisplayInfo> pageInfos = new ObservableCollection<MeasureDisplayInfo>();
            pageInfos = SQLiteAdapter.Instance.Query<MeasureDisplayInfo>(sql, new object[] { measureProfileID });
            return pageInfos;
        }

        /// <summary>
        /// Same paging as GetPartMeasurePageInfos, but over answers already stored for a visit.
        /// </summary>
        public List<ObservableCollection<MeasureDisplayInfo>> GetPartMeasurePageInfosHistory(string visitID)
        {
            ObservableCollection<MeasureDisplayInfo> pageInfos = new ObservableCollection<MeasureDisplayInfo>();
            pageInfos = GetMeasurePageInfosHistory(visitID);
            List<ObservableCollection<MeasureDisplayInfo>> partPageInfos = new List<ObservableCollection<MeasureDisplayInfo>>();
            partPageInfos = SplitMeasurePageInfo(pageInfos);
            return partPageInfos;
        }

        public ObservableCollection<MeasureDisplayInfo> GetMeasurePageInfosHistory(string visitID)
        {
            // Joins MEASURETRANSACTION to return stored answers: HIT_MISS feeds the radio and
            // check results and VALUE feeds the text result. Because the filter is on MT.VISIT_ID,
            // only details that have a transaction row for this visit come back.
            string sql = @"SELECT MPD.MEASURE_PROFILE_ID AS MEASURE_PROFILE_ID, M.ANSWER_TYPE AS ANSWER_TYPE,MD.ID AS ID, MD.MEASURE_ID AS MEASURE_ID,MD.DETAILS AS DETAILS,MPD.SEQUENCE_P AS SEQUENCE_P,MPD.SEQUENCE AS SEQUENCE,M.NAME AS MEASURE_NAME,M.NAME AS RADIO_GROUP,
CASE M.ANSWER_TYPE WHEN 0 THEN 1 ELSE 0 END AS RADIO_VISIABLE,
CASE M.ANSWER_TYPE WHEN 1 THEN 1 ELSE 0 END AS CHECK_VISIABLE,
CASE M.ANSWER_TYPE WHEN 2 THEN 1 WHEN 3 THEN 1 ELSE 0 END AS TEXT_VISIABLE,
CASE M.ANSWER_TYPE WHEN 0 THEN MT.HIT_MISS WHEN 1 THEN MT.HIT_MISS ELSE 0 END  AS RADIO_RESULT,
CASE M.ANSWER_TYPE WHEN 1 THEN MT.HIT_MISS WHEN 1 THEN MT.HIT_MISS ELSE 0 END  AS CHECK_RESULT,
CASE M.ANSWER_TYPE WHEN 2 THEN MT.VALUE WHEN 3 THEN MT.VALUE ELSE 0 END  AS TEXT_RESULT
FROM  MEASUREPROFILEDETAIL AS MPD
INNER JOIN MEASURE M ON M.ID = MPD.MEASURE_ID
INNER JOIN MEASUREDETAIL MD ON MD.MEASURE_ID = M.ID 
LEFT JOIN MEASURETRANSACTION MT ON MT.MEASURE_DETAIL_ID = MD.ID
WHERE MT.VISIT_ID=? ORDER BY MPD.SEQUENCE_P, MPD.SEQUENCE";

            ObservableCollection<MeasureDisplayInfo> pageInfos = new ObservableCollection<MeasureDisplayInfo>();
            pageInfos = SQLiteAdapter.Instance.Query<MeasureDisplayInfo>(sql, new object[] { visitID });
            return pageInfos;
        }

        /// <summary>
        /// pageInfos在GetMeasurePageInfos方法中已按海报类型以及项目顺序排序，不用再排序。
        /// </summary>
        /// <param name="pageInfos"></param>
        /// <returns></returns>
        private List<ObservableCollection<MeasureDisplayInfo>> SplitMeasurePageInfo(ObservableCollection<MeasureDisplayInfo> pageInfos)
        {
            // Groups runs of rows with equal SEQUENCE_P into pages. Inside a page it adds a header
            // row (empty ID, all visibility flags 0, DETAILS set to the measure name) before the
            // first row and whenever MEASURE_NAME changes. Example: rows
            // (P1,A),(P1,A),(P1,B),(P2,C) yield page 1 = [header A, A, A, header B, B] and page 2
            // = [header C, C]. Grouping only compares each row with the one before it, so unsorted
            // input would split one SEQUENCE_P across several pages.
            List<ObservableCollection<MeasureDisplayInfo>> partPageInfos = new List<ObservableCollection<MeasureDisplayInfo>>();
            if (pageInfos.Count == 0)
            {
                return partPageInfos;
            }
            ObservableCollection<MeasureDisplayInfo> partPageInfo = new ObservableCollection<MeasureDisplayInfo>();
            string seq = "";
            int intSeq = 0;
            // The first page and its header are seeded from the first row, so the loop only has to
            // react to changes.
            seq = pageInfos[0].SEQUENCE_P;
            partPageInfo.Add(new MeasureDisplayInfo()
            {
                ID = "",
                TEXT_VISIABLE = 0,
                CHECK_VISIABLE = 0,
                DETAILS = pageInfos[0].MEASURE_NAME
            });
            string projectName = pageInfos[0].MEASURE_NAME;
            foreach (var item in pageInfos)
            {
                // A new SEQUENCE_P closes the current page and starts the next with its own
                // header. projectName is reset here so the name check below does not add a second
                // header.
                if (seq != item.SEQUENCE_P)
                {
                    partPageInfos.Add(partPageInfo);
                    seq = item.SEQUENCE_P;
                    intSeq++;
                    partPageInfo = new ObservableCollection<MeasureDisplayInfo>();
                    partPageInfo.Add(new MeasureDisplayInfo()
                    {
                        ID = "",
                        TEXT_VISIABLE = 0,
                        CHECK_VISIABLE = 0,
                        DETAILS = item.MEASURE_NAME
                    });
                    projectName = item.MEASURE_NAME;
                }
                // Within a page, a change of measure name gets its own header row.
                if (item.MEASURE_NAME != projectName)
                {
                    partPageInfo.Add(new MeasureDisplayInfo()
                    {
                        ID = "",
                        TEXT_VISIABLE = 0,
                        CHECK_VISIABLE = 0,
                        DETAILS = item.MEASURE_NAME
                    });
                    projectName = item.MEASURE_NAME;
                }
                partPageInfo.Add(item);

            }
            // The last page is never closed inside the loop, so it is added here.
            partPageInfos.Add(partPageInfo);
            return partPageInfos;
        }


        /// <summary>
        /// Loads the profile rows linked to a customer through CUSTOMER_DIVSIONS, then fills each
        /// row's Measure with GetMeasureInfo, which runs two more queries per row.
        /// </summary>
        public ObservableCollection<MeasureProfileDetailInfo> GetMeasureProfileDetailList(string visitID, string customerID)
        {
            try
            {
                ObservableCollection<MeasureProfileDetailInfo> resourcesArray = new ObservableCollection<MeasureProfileDetailInfo>();
                string sql = @"SELECT
                    ID AS ID,
                    MEASURE_ID AS MEASURE_ID,
                    SEQUENCE AS SEQUENCE,
                    SEQUENCE_P AS SEQUENCE_P
                    FROM MEASURE_PROFILE_DETAILS MPD
                    INNER JOIN CUSTOMER_DIVSIONS CD ON CD.MEASURE_PROFILE_ID = MPD.MEASURE_PROFILE_ID
                    WHERE CD.CUSTOMER_ID = ? AND MPD.VALID = 1 AND CD.VALID = 'True'
                    ORDER BY SEQUENCE_P,SEQUENCE";

                resourcesArray = SQLiteAdapter.Instance.Query<MeasureProfileDetailInfo>(sql, new object[] { customerID });
                foreach (var item in resourcesArray)
                {
                    item.Measure = GetMeasureInfo(visitID, item.MEASURE_ID);
                }
                return resourcesArray;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public MeasureInfo GetMeasureInfo(string visitID, string measureID)
        {
            try
            {
                string sql = @"SELECT
                    ID AS ID,
                    CODE AS CODE,
                    NAME AS NAME,
                    DESCRIPTION AS DESCRIPTION,
                    SHORT_NAME AS SHORT_NAME,
                    TYPE AS TYPE,
                    ANSWER_TYPE AS ANSWER_TYPE,
                    PAGETYPE AS PAGETYPE,
                    REQUIRED AS REQUIRED,
                    FORCED_PHOTO AS FORCED_PHOTO
                    FROM MEASURE
                    WHERE ID = ? AND VALID = 1";

                // If no valid measure matches, a new MeasureInfo with ID 0 and null ANSWER_TYPE is
                // kept and used for the detail query below.
                ObservableCollection<MeasureInfo> measureInfoCollection = SQLiteAdapter.Instance.Query<MeasureInfo>(sql, new object[] { measureID });
                MeasureInfo measure = new MeasureInfo();
                if (measureInfoCollection != null && measureInfoCollection.Count > 0)
                {
                    measure = measureInfoCollection[0];
                }

                // The measure's ANSWER_TYPE is bound as the first parameter and selected as a
                // column, so every detail row carries it. RESULT starts as an empty string, and
                // REQUIRED comes from the parent measure.
                sql = @"SELECT
                    MD.ID AS ID,
                    MD.DETAILS AS DETAILS,
                    MD.OBJECTIVE AS OBJECTIVE,
                    ? AS ANSWER_TYPE,
                    '' AS RESULT,
					M.REQUIRED AS REQUIRED
                    FROM MEASUREDETAIL MD
                    INNER JOIN MEASURE M ON M.ID = MD.MEASURE_ID
                    WHERE MD.MEASURE_ID = ? AND MD.VALID = 1
                    ORDER BY MD.DETAILS";

                ObservableCollection<MeasureDetailInfo> measureDetailInfoCollection = new ObservableCollection<MeasureDetailInfo>();
                measureDetailInfoCollection = SQLiteAdapter.Instance.Query<MeasureDetailInfo>(sql, new object[] { measure.ANSWER_TYPE, measure.ID });
                measure.Details = measureDetailInfoCollection;
                return measure;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存测量结果
        /// </summary>
        /// <param name="pageInfos"></param>
        /// <returns></returns>
        public bool Save(List<ObservableCollection<MeasureDisplayInfo>> pageInfos)
        {
            // Saves the pages in order and stops at the first page that fails; any exception also
            // yields false. Pages saved before the failure are not undone here.
            bool iRet = true;
            try
            {
                foreach (var infos in pageInfos)
                {
                    if (!Save(infos))
                    {
                        iRet = false;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                iRet = false;
            }
            return iRet;
        }

        private bool Save(ObservableCollection<MeasureDisplayInfo> infos)
        {
            bool iRet = true;
            // Inserts one MEASURETRANSACTION row per item and skips header rows, whose ID is
            // empty. Each row gets DIRTY 1 and a new GUID as UUID, and the visit id is read from
            // App.VisitInfo at call time.
            string sqlInsert = @"INSERT INTO MEASURETRANSACTION 
                            (VISIT_ID,MEASURE_DETAIL_ID,HIT_MISS,TEXT,VALUE,DIRTY,UUID)
                            VALUES
                            (?,?,?,?,?,?,?)";
            int nCheck = 0;
            string strText = "";
            string strValue = "";
            foreach (var info in infos)
            {
                if (string.IsNullOrEmpty(info.ID))
                {
                    continue;
                }
                string strSQL = "";
                // The answer fields are reset for each item so a value from the previous item
                // cannot carry into this insert; only the field matching the answer type is
                // filled.
                nCheck = 0;
                strText = "";
                strValue = "";
                // Convert.ToInt32 gives 0 for a null string and throws FormatException on
                // non-numeric text; the public Save catches that and returns false.
                int nType = Convert.ToInt32(info.ANSWER_TYPE);
                switch (nType)
                {
                    case (int)MeasureAnswerType.CHECK:
                        // Check and radio answers go into HIT_MISS as the string "1" or "0".
                        nCheck = info.CHECK_RESULT == true ? 1 : 0;
                        break;
                    case (int)MeasureAnswerType.RADIO:
                        nCheck = info.RADIO_RESULT == true ? 1 : 0;
                        break;
                    case (int)MeasureAnswerType.TEXT:
                        strText = info.TEXT_RESULT;
                        break;
                    case (int)MeasureAnswerType.NUMBER:
                        // Numeric answers pass through Utils.ObjectToDouble and are written back
                        // as text by double.ToString, which formats with the current culture.
                        double dDouble = Utils.ObjectToDouble(info.TEXT_RESULT);
                        strValue = dDouble.ToString();
                        break;
                    default:
                        break;
                }
                strSQL = sqlInsert;
                SQLiteAdapter.Result result = SQLiteAdapter.Result.Error;
                result = SQLiteAdapter.Instance.Execute(strSQL, new object[] { App.VisitInfo.VISIT_ID, info.ID, nCheck.ToString(), strText, strValue, 1, System.Guid.NewGuid().ToString() });
                // The loop stops at the first insert that returns Error; rows already inserted for
                // this page stay in the table.
                if (result == SQLiteAdapter.Result.Error)
                {
                    iRet = false;
                    break;
                }
            }
            return iRet;
        }

    }

    /// <summary>
    /// Flat row used both for question rows from the page queries and for the header rows
    /// SplitMeasurePageInfo inserts. The VISIABLE ints are 0/1 flags filled by the SQL CASE
    /// columns. IsReference = true makes DataContractSerializer keep object identity instead of
    /// writing duplicate copies.
    /// </summary>
    [DataContract(Name = "MeasureDisplayInfo", Namespace = "http://www.contoso.com", IsReference = true)]
    public class MeasureDisplayInfo
    {
        [DataMember]
        public string ID { get; set; }
        [DataMember]
        public string MEASURE_ID { get; set; }
        [DataMember]
        public string SEQUENCE { get; set; }
        [DataMember]
        public string SEQUENCE_P { get; set; }
        [DataMember]
        public string ANSWER_TYPE { get; set; }
        [DataMember]
        public string DETAILS { get; set; }
        [DataMember]
        public bool CHECK_RESULT { get; set; }
        [DataMember]
        public string TEXT_RESULT { get; set; }
        [DataMember]
        public bool RADIO_RESULT { get; set; }
        [DataMember]
        public int CHECK_VISIABLE { get; set; }
        [DataMember]
        public int TEXT_VISIABLE { get; set; }
        [DataMember]
        public int RADIO_VISIABLE { get; set; }
        [DataMember]
        public string MEASURE_NAME { get; set; }
        [DataMember]
        public string RADIO_GROUP { get; set; }
        [DataMember]
        public string SCOPE { get; set; }
    }

    /// <summary>
    /// Profile row whose Measure is attached by GetMeasureProfileDetailList.
    /// </summary>
    public class MeasureProfileDetailInfo
    {
        public int ID { get; set; }
        public string MEASURE_ID { get; set; }
        public string SEQUENCE { get; set; }
        public string SEQUENCE_P { get; set; }
        public MeasureInfo Measure { get; set; }
    }

    /// <summary>
    /// Measure definition; Details is filled by the second query in GetMeasureInfo.
    /// </summary>
    public class MeasureInfo
    {
        public int ID { get; set; }
        public string CODE { get; set; }
        public string NAME { get; set; }
        public string DESCRIPTION { get; set; }
        public string SHORT_NAME { get; set; }
        public int TYPE { get; set; }
        public string ANSWER_TYPE { get; set; }
        public string PAGETYPE { get; set; }
        public string REQUIRED { get; set; }
        public string FORCED_PHOTO { get; set; }

        public ObservableCollection<MeasureDetailInfo> Details { get; set; }
    }

    /// <summary>
    /// One answerable detail of a measure as returned by GetMeasureInfo, with ANSWER_TYPE copied
    /// from its measure.
    /// </summary>
    public class MeasureDetailInfo
    {
        public int ID { get; set; }
        public string DETAILS { get; set; }
        public string OBJECTIVE { get; set; }
        public string ANSWER_TYPE { get; set; }
        public string RESULT { get; set; }
        public string REQUIRED { get; set; }
    }

    /// <summary>
    /// Column-name strings for the measure tables. The three COLUMN_NAME_PART values are fragments
    /// starting with an underscore rather than full column names.
    /// </summary>
    public class MeasureStringEnum
    {
        public const string ID = "ID";
        public const string CODE = "CODE";
        public const string NAME = "NAME";
        public const string SHORT_NAME = "SHORT_NAME";
        public const string DESCRIPTION = "DESCRIPTION";
        public const string MEASURE_PROFILE_ID = "MEASURE_PROFILE_ID";
        public const string MEASURE_ID = "MEASURE_ID";
        public const string MEASURE_DETAIL_ID = "MEASURE_DETAIL_ID";
        public const string SEQUENCE_P = "SEQUENCE_P";
        public const string SEQUENCE = "SEQUENCE";
        public const string TYPE = "TYPE";
        public const string ANSWER_TYPE = "ANSWER_TYPE";
        public const string REQUIRED = "REQUIRED";
        public const string FORCED_PHOTO = "FORCED_PHOTO";
        public const string PAGETYPE = "PAGETYPE";
        public const string DETAILS = "DETAILS";
        public const string OBJECTIVE = "OBJECTIVE";
        public const string RESULT = "RESULT";

        public const string VISIT_CODE = "VISIT_CODE";
        public const string HIT_MISS = "HIT_MISS";
        public const string TEXT = "TEXT";
        public const string VALUE = "VALUE";
        public const string DATE = "DATE";

        public const string COLUMN_NAME_PART_MD_ID = "_MD_ID";
        public const string COLUMN_NAME_PART_STANDARD = "_MD_STANDARD";
        public const string COLUMN_NAME_PART_ANSWER_TYPE = "_MD_ANSWER_TYPE";

        public const string DIRTY = "DIRTY";
    }

}
