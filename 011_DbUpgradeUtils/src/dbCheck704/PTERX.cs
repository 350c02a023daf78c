using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Fixed layout of the PTERX table: one row per patient holding five text stamps for the last
    /// update of each record area, keyed on Patient alone.
    /// </summary>
    public class PTERX
    {
        public List<stHdrOO4Ocol> PTERX_col { get; set; }
        public List<stHdrOO4Oindex> PTERX_idx { get; set; }
        public stHdrOO4Otbl PTERX_tab { get; set; }

        /// <summary>
        /// Returns the header built in the constructor, sharing its lists with the properties.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTERX_tab;
        }
        #region Constructors
        public PTERX()
        {
            // Each LastUpdate column has precision 24 and therefore a length of 25. Consecutive
            // columns start 27 bytes apart (10, 37, 64, 91, 118): 25 bytes of data plus the 2-byte
            // gap.
            PTERX_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId=1, szName="Patient", siType=(short)DataType.OO4OT_NUM, lPrec=(long)10, lBegPos=(long)0, lEndPos=(long)8, lMaxLen=(long)8 },
                new stHdrOO4Ocol{ siColId=2, szName="LastUpdateRx", siType=(short)DataType.OO4OT_RTXT, lPrec=(long)24, lBegPos=(long)10, lEndPos=(long)35, lMaxLen=(long)25 },
                new stHdrOO4Ocol{ siColId=3, szName="LastUpdateMeds", siType=(short)DataType.OO4OT_RTXT, lPrec=(long)24, lBegPos=(long)37, lEndPos=(long)62, lMaxLen=(long)25 },
                new stHdrOO4Ocol{ siColId=4, szName="LastUpdateReviews", siType=(short)DataType.OO4OT_RTXT, lPrec=(long)24, lBegPos=(long)64, lEndPos=(long)89, lMaxLen=(long)25 },
                new stHdrOO4Ocol{ siColId=5, szName="LastUpdateAllergies", siType=(short)DataType.OO4OT_RTXT, lPrec=(long)24, lBegPos=(long)91, lEndPos=(long)116, lMaxLen=(long)25 },
                new stHdrOO4Ocol{ siColId=6, szName="LastUpdateProblems", siType=(short)DataType.OO4OT_RTXT, lPrec=(long)24, lBegPos=(long)118, lEndPos=(long)143, lMaxLen=(long)25 }
            };
            // The single index is unique on Patient, so at most one stamp row can exist per
            // patient.
            PTERX_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "PTERX",
                    siIdxId = (short)1,
                    szName = "PTERX_PRIMARY",
                    siPrimary = (short)1,
                    siUnique = (short)1,
                    siFldsInKey = (short)1,
                    lKeyLen = (long)10,
                    siColIdxId = new short[]{ (short)1 }
                }
            };
            // lRecSize is 143 + 2 = 145. If you add a column, siNumCol, lRecSize and lBufSize must
            // all change together.
            PTERX_tab = new stHdrOO4Otbl
            {
                szTableName = "PTERX",
                siNumCol = (short)6,
                lRecSize = (long)145,
                lBufSize = (long)150,
                pColumn = PTERX_col,
                siNumIdx = (short)1,
                siPrimaryIdx = (short)0,
                pIndex = PTERX_idx
            };
        }
        #endregion
    }
}
