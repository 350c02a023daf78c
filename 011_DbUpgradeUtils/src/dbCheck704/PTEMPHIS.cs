/*
 * Builds an in-memory definition of the PTEMPHIS table in three linked parts: a list of 15 column
 * descriptors, a list of 2 index descriptors, and a table header that refers to both lists. The
 * constructor fills all three in that order, and GetTableDefn returns the header, so callers reach
 * the columns and indexes through its pColumn and pIndex.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class PTEMPHIS
    {
        /// <summary>
        /// Column descriptors kept in siColId order; index entries refer to columns by these
        /// 1-based siColId values, not by list position.
        /// </summary>
        public List<stHdrOO4Ocol> PTEMPHIS_col { get; set; }
        public List<stHdrOO4Oindex> PTEMPHIS_idx { get; set; }
        public stHdrOO4Otbl PTEMPHIS_tab { get; set; }

        /// <summary>
        /// Returns the header built in the constructor. Assigning a new list to PTEMPHIS_col or
        /// PTEMPHIS_idx later does not change the lists this header already points at.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTEMPHIS_tab;
        }
        #region Constructors
        public PTEMPHIS()
        {
            // Every entry follows one layout rule: lEndPos = lBegPos + lMaxLen, and the next
            // column starts 2 past that end. For example, Area runs 50 + 5 = 55 and Tel starts at
            // 57. OO4OT_NUM columns take 8 bytes whatever their lPrec, and text columns take lPrec
            // + 1, so Occupation is 30 + 1 = 31.
            PTEMPHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId=1, szName="PtEmpHis", siType=(short)DataType.OO4OT_NUM, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=2, szName="HistoryType", siType=(short)DataType.OO4OT_NUM, lPrec=5, lBegPos=10, lEndPos=18, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=3, szName="Patient", siType=(short)DataType.OO4OT_NUM, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=4, szName="Employer", siType=(short)DataType.OO4OT_NUM, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=5, szName="Primary", siType=(short)DataType.OO4OT_NUM, lPrec=5, lBegPos=40, lEndPos=48, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=6, szName="Area", siType=(short)DataType.OO4OT_CSTB_S, lPrec=4, lBegPos=50, lEndPos=55, lMaxLen=5 },
                new stHdrOO4Ocol{ siColId=7, szName="Tel", siType=(short)DataType.OO4OT_CSTB_S, lPrec=8, lBegPos=57, lEndPos=66, lMaxLen=9 },
                new stHdrOO4Ocol{ siColId=8, szName="Ext", siType=(short)DataType.OO4OT_RTXT, lPrec=6, lBegPos=68, lEndPos=75, lMaxLen=7 },
                new stHdrOO4Ocol{ siColId=9, szName="Occupation", siType=(short)DataType.OO4OT_CSTB_S, lPrec=30, lBegPos=77, lEndPos=108, lMaxLen=31 },
                new stHdrOO4Ocol{ siColId=10, szName="Date", siType=(short)DataType.OO4OT_CSTBDATE, lPrec=1, lBegPos=110, lEndPos=118, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=11, szName="Time", siType=(short)DataType.OO4OT_NUM, lPrec=10, lBegPos=120, lEndPos=128, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=12, szName="User", siType=(short)DataType.OO4OT_NUM, lPrec=10, lBegPos=130, lEndPos=138, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=13, szName="StationId", siType=(short)DataType.OO4OT_NUM, lPrec=10, lBegPos=140, lEndPos=148, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=14, szName="Deleted", siType=(short)DataType.OO4OT_NUM, lPrec=5, lBegPos=150, lEndPos=158, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=15, szName="EndDate", siType=(short)DataType.OO4OT_CSTBDATE, lPrec=1, lBegPos=160, lEndPos=168, lMaxLen=8 }
            };
            // PTEMPHIS_PTEMPLOYKEY uses siColIdxId {3, 4}, which points at Patient and Employer by
            // siColId. It is non-unique, so many history rows may share one pair. lKeyLen counts
            // 10 per key column here: one column gives 10, two give 20.
            PTEMPHIS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "PTEMPHIS",
                    siIdxId = 1,
                    szName = "PTEMPHIS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{ 1 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTEMPHIS",
                    siIdxId = 2,
                    szName = "PTEMPHIS_PTEMPLOYKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[]{ 3, 4 }
                }
            };
            // Assigned after both lists so that pColumn and pIndex capture them instead of null.
            // siNumCol 15 and siNumIdx 2 equal the list counts. lRecSize 170 is the last lEndPos,
            // 168, plus the 2-byte gap. siPrimaryIdx 0 is the zero-based list position of the one
            // index with siPrimary = 1.
            PTEMPHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PTEMPHIS",
                siNumCol = 15,
                lRecSize = 170,
                lBufSize = 234,
                pColumn = PTEMPHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTEMPHIS_idx
            };
        }
        #endregion
    }
}
