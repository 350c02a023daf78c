using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Fixed layout of the PTEMPHIS table as the upgrade check expects it: 15 columns, 2 indexes
    /// and the record sizes. The constructor builds the whole definition, so every property is set
    /// once an instance exists.
    /// </summary>
    public class PTEMPHIS
    {
        public List<stHdrOO4Ocol> PTEMPHIS_col { get; set; }
        public List<stHdrOO4Oindex> PTEMPHIS_idx { get; set; }
        public stHdrOO4Otbl PTEMPHIS_tab { get; set; }

        /// <summary>
        /// Returns the table header built in the constructor. Its pColumn and pIndex refer to the
        /// same lists as PTEMPHIS_col and PTEMPHIS_idx, so changes to those lists show up here too.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTEMPHIS_tab;
        }
        #region Constructors
        public PTEMPHIS()
        {
            // Each column starts 2 bytes after the previous one ends. For example, PtEmpHis spans
            // 0..8 and HistoryType begins at 10. Numeric columns take 8 bytes. Text columns take
            // lPrec + 1, so Occupation with precision 30 spans 77..108 and has a length of 31. If
            // you resize a column, shift every later lBegPos and lEndPos.
            PTEMPHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId=1, szName="PtEmpHis", siType=(short)DataType.OO4OT_NUM, lPrec=(long)10, lBegPos=(long)0, lEndPos=(long)8, lMaxLen=(long)8 },
                new stHdrOO4Ocol{ siColId=2, szName="HistoryType", siType=(short)DataType.OO4OT_NUM, lPrec=(long)5, lBegPos=(long)10, lEndPos=(long)18, lMaxLen=(long)8 },
                new stHdrOO4Ocol{ siColId=3, szName="Patient", siType=(short)DataType.OO4OT_NUM, lPrec=(long)10, lBegPos=(long)20, lEndPos=(long)28, lMaxLen=(long)8 },
                new stHdrOO4Ocol{ siColId=4, szName="Employer", siType=(short)DataType.OO4OT_NUM, lPrec=(long)10, lBegPos=(long)30, lEndPos=(long)38, lMaxLen=(long)8 },
                new stHdrOO4Ocol{ siColId=5, szName="Primary", siType=(short)DataType.OO4OT_NUM, lPrec=(long)5, lBegPos=(long)40, lEndPos=(long)48, lMaxLen=(long)8 },
                new stHdrOO4Ocol{ siColId=6, szName="Area", siType=(short)DataType.OO4OT_CSTB_S, lPrec=(long)4, lBegPos=(long)50, lEndPos=(long)55, lMaxLen=(long)5 },
                new stHdrOO4Ocol{ siColId=7, szName="Tel", siType=(short)DataType.OO4OT_CSTB_S, lPrec=(long)8, lBegPos=(long)57, lEndPos=(long)66, lMaxLen=(long)9 },
                new stHdrOO4Ocol{ siColId=8, szName="Ext", siType=(short)DataType.OO4OT_RTXT, lPrec=(long)6, lBegPos=(long)68, lEndPos=(long)75, lMaxLen=(long)7 },
                new stHdrOO4Ocol{ siColId=9, szName="Occupation", siType=(short)DataType.OO4OT_CSTB_S, lPrec=(long)30, lBegPos=(long)77, lEndPos=(long)108, lMaxLen=(long)31 },
                new stHdrOO4Ocol{ siColId=10, szName="Date", siType=(short)DataType.OO4OT_CSTBDATE, lPrec=(long)1, lBegPos=(long)110, lEndPos=(long)118, lMaxLen=(long)8 },
                new stHdrOO4Ocol{ siColId=11, szName="Time", siType=(short)DataType.OO4OT_NUM, lPrec=(long)10, lBegPos=(long)120, lEndPos=(long)128, lMaxLen=(long)8 },
                new stHdrOO4Ocol{ siColId=12, szName="User", siType=(short)DataType.OO4OT_NUM, lPrec=(long)10, lBegPos=(long)130, lEndPos=(long)138, lMaxLen=(long)8 },
                new stHdrOO4Ocol{ siColId=13, szName="StationId", siType=(short)DataType.OO4OT_NUM, lPrec=(long)10, lBegPos=(long)140, lEndPos=(long)148, lMaxLen=(long)8 },
                new stHdrOO4Ocol{ siColId=14, szName="Deleted", siType=(short)DataType.OO4OT_NUM, lPrec=(long)5, lBegPos=(long)150, lEndPos=(long)158, lMaxLen=(long)8 },
                new stHdrOO4Ocol{ siColId=15, szName="EndDate", siType=(short)DataType.OO4OT_CSTBDATE, lPrec=(long)1, lBegPos=(long)160, lEndPos=(long)168, lMaxLen=(long)8 }
            };
            // siColIdxId values are one-based siColId numbers, not list positions. PTEMPLOYKEY
            // keys on Patient (3) and Employer (4), and each numeric key part counts as 10 toward
            // lKeyLen, giving 20.
            PTEMPHIS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // szTableName must match the table header's name so the index is matched to
                    // this table.
                    szTableName = "PTEMPHIS",
                    siIdxId = (short)1,
                    szName = "PTEMPHIS_PRIMARY",
                    siPrimary = (short)1,
                    siUnique = (short)1,
                    siFldsInKey = (short)1,
                    lKeyLen = (long)10,
                    siColIdxId = new short[]{ (short)1 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTEMPHIS",
                    siIdxId = (short)2,
                    szName = "PTEMPHIS_PTEMPLOYKEY",
                    siPrimary = (short)0,
                    siUnique = (short)0,
                    siFldsInKey = (short)2,
                    lKeyLen = (long)20,
                    siColIdxId = new short[]{ (short)3, (short)4 }
                }
            };
            // siNumCol and siNumIdx must equal the list counts (15 and 2). lRecSize is the last
            // lEndPos plus 2, so EndDate ending at 168 gives 170. siPrimaryIdx is the zero-based
            // position of PTEMPHIS_PRIMARY in the index list (0), while siIdxId is one-based.
            PTEMPHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PTEMPHIS",
                siNumCol = (short)15,
                lRecSize = (long)170,
                lBufSize = (long)234,
                pColumn = PTEMPHIS_col,
                siNumIdx = (short)2,
                siPrimaryIdx = (short)0,
                pIndex = PTEMPHIS_idx
            };
        }
        #endregion
    }
}
