/*
 * Describes the EF_LIVEDATA table's four columns and three indexes as plain objects, building the
 * column list, then the index list, then a header that points at both. GetTableDefn returns the
 * header made here rather than building a new one, so the lists it references are the same objects
 * exposed by the public properties.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_LIVEDATA
    {
        public List<stHdrOO4Ocol> EF_LIVEDATA_col { get; set; }
        public List<stHdrOO4Oindex> EF_LIVEDATA_idx { get; set; }

        public stHdrOO4Otbl EF_LIVEDATA_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_LIVEDATA_tab;
        }

        public EF_LIVEDATA()
        {
            EF_LIVEDATA_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Unlike the other tables' Id columns, this Id is an 8-byte slot starting at
                    // 0. That puts QuestionId at 8 + 2 = 10, and the 33-byte QuestionId then ends
                    // at 43, so LiveDataType starts at 45.
                    siColId = 1,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "QuestionId",
                    siType = 96,
                    lPrec = 32,
                    lBegPos = 10,
                    lEndPos = 43,
                    lMaxLen = 33
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "LiveDataType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 45,
                    lEndPos = 53,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 55,
                    lEndPos = 63,
                    lMaxLen = 8
                }
            };
            var idxList = new List<stHdrOO4Oindex>();
            // The audit key points at siColId 4, the last column. Its 8-byte slot gives lKeyLen 8
            // + 2 = 10.
            idxList.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_LIVEDATA",
                siIdxId = 1,
                szName = "EF_LIVEDATA_AUDITKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 4 }
            });
            // The primary key also covers a single 8-byte column, Id, so it has the same lKeyLen
            // of 10 as the audit key.
            idxList.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_LIVEDATA",
                siIdxId = 2,
                szName = "EF_LIVEDATA_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // A non-unique key on QuestionId (siColId 2), whose 33-byte slot gives lKeyLen 33 + 2
            // = 35.
            idxList.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_LIVEDATA",
                siIdxId = 3,
                szName = "EF_LIVEDATA_QTNKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 35,
                siColIdxId = new short[] { 2 }
            });
            EF_LIVEDATA_idx = idxList;
            // siNumCol and siNumIdx repeat the list counts (4 and 3), and nothing here derives
            // them from the lists. lRecSize 65 is Audit's lEndPos 63 plus two, and lBufSize
            // exceeds it by 9. siPrimaryIdx 1 is the zero-based position of the PK entry in
            // idxList.
            EF_LIVEDATA_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_LIVEDATA",
                siNumCol = 4,
                lRecSize = 65,
                lBufSize = 74,
                pColumn = EF_LIVEDATA_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = EF_LIVEDATA_idx
            };
        }
    }
}
