using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Fixed layout of the PTFUND table: patient fund entries with 10 columns and 3 indexes.
    /// </summary>
    public class PTFUND
    {
        public List<stHdrOO4Ocol> PTFUND_col { get; set; }
        public List<stHdrOO4Oindex> PTFUND_idx { get; set; }
        public stHdrOO4Otbl PTFUND_tab { get; set; }

        /// <summary>
        /// Returns the header built in the constructor, sharing its lists with the properties.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTFUND_tab;
        }
        #region Constructors
        public PTFUND()
        {
            // Insurance (precision 6) takes 7 bytes, spanning 20..27, so later columns start at
            // odd offsets (29, 39, 49, ...). Amount has precision 0 but still takes 8 bytes like
            // the other numeric columns. Comment (precision 200) takes 201 bytes, spanning
            // 69..270.
            PTFUND_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId=1, szName="PtFund", siType=(short)DataType.OO4OT_NUM, lPrec=(long)10, lBegPos=(long)0, lEndPos=(long)8, lMaxLen=(long)8 },
                new stHdrOO4Ocol{ siColId=2, szName="Patient", siType=(short)DataType.OO4OT_NUM, lPrec=(long)10, lBegPos=(long)10, lEndPos=(long)18, lMaxLen=(long)8 },
                new stHdrOO4Ocol{ siColId=3, szName="Insurance", siType=(short)DataType.OO4OT_CSTB_S, lPrec=(long)6, lBegPos=(long)20, lEndPos=(long)27, lMaxLen=(long)7 },
                new stHdrOO4Ocol{ siColId=4, szName="Type", siType=(short)DataType.OO4OT_NUM, lPrec=(long)5, lBegPos=(long)29, lEndPos=(long)37, lMaxLen=(long)8 },
                new stHdrOO4Ocol{ siColId=5, szName="Amount", siType=(short)DataType.OO4OT_NUM, lPrec=(long)0, lBegPos=(long)39, lEndPos=(long)47, lMaxLen=(long)8 },
                new stHdrOO4Ocol{ siColId=6, szName="TrxType", siType=(short)DataType.OO4OT_NUM, lPrec=(long)5, lBegPos=(long)49, lEndPos=(long)57, lMaxLen=(long)8 },
                new stHdrOO4Ocol{ siColId=7, szName="TrxOrigRecNo", siType=(short)DataType.OO4OT_NUM, lPrec=(long)10, lBegPos=(long)59, lEndPos=(long)67, lMaxLen=(long)8 },
                new stHdrOO4Ocol{ siColId=8, szName="Comment", siType=(short)DataType.OO4OT_RTXT, lPrec=(long)200, lBegPos=(long)69, lEndPos=(long)270, lMaxLen=(long)201 },
                new stHdrOO4Ocol{ siColId=9, szName="Method", siType=(short)DataType.OO4OT_NUM, lPrec=(long)5, lBegPos=(long)272, lEndPos=(long)280, lMaxLen=(long)8 },
                new stHdrOO4Ocol{ siColId=10, szName="Audit", siType=(short)DataType.OO4OT_NUM, lPrec=(long)10, lBegPos=(long)282, lEndPos=(long)290, lMaxLen=(long)8 }
            };
            // TRXORIGRECNO indexes column 7, TrxOrigRecNo, so entries can be found by the record
            // number they came from. It is non-unique, so several entries may share one origin.
            PTFUND_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Index entries are matched to the table through this name.
                    szTableName = "PTFUND",
                    siIdxId = (short)1,
                    szName = "PTFUND_PATIENT",
                    siPrimary = (short)0,
                    siUnique = (short)0,
                    siFldsInKey = (short)1,
                    lKeyLen = (long)10,
                    siColIdxId = new short[]{ (short)2 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTFUND",
                    siIdxId = (short)2,
                    szName = "PTFUND_PRIMARY",
                    siPrimary = (short)1,
                    siUnique = (short)1,
                    siFldsInKey = (short)1,
                    lKeyLen = (long)10,
                    siColIdxId = new short[]{ (short)1 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTFUND",
                    siIdxId = (short)3,
                    szName = "PTFUND_TRXORIGRECNO",
                    siPrimary = (short)0,
                    siUnique = (short)0,
                    siFldsInKey = (short)1,
                    lKeyLen = (long)10,
                    siColIdxId = new short[]{ (short)7 }
                }
            };
            // PTFUND_PRIMARY is the second entry, so siPrimaryIdx is 1. lRecSize is Audit's end at
            // 290 plus 2, giving 292. siNumIdx must stay at 3 to match the list.
            PTFUND_tab = new stHdrOO4Otbl
            {
                szTableName = "PTFUND",
                siNumCol = (short)10,
                lRecSize = (long)292,
                lBufSize = (long)330,
                pColumn = PTFUND_col,
                siNumIdx = (short)3,
                siPrimaryIdx = (short)1,
                pIndex = PTFUND_idx
            };
        }
        #endregion
    }
}
