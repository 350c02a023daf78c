using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Fixed layout of the PTFACULH table: a history of PTFACUL rows. It has the PTFACUL columns,
    /// shifted 10 bytes by its own leading id, PtFaculH.
    /// </summary>
    public class PTFACULH
    {
        public List<stHdrOO4Ocol> PTFACULH_col { get; set; }
        public List<stHdrOO4Oindex> PTFACULH_idx { get; set; }
        public stHdrOO4Otbl PTFACULH_tab { get; set; }

        /// <summary>
        /// Returns the header built in the constructor, sharing its lists with the properties.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTFACULH_tab;
        }
        #region Constructors
        public PTFACULH()
        {
            // PtFacul (column 2) links each history row back to its PTFACUL row. Positions follow
            // the same 2-byte gap rule, so Discipline spans 40..56 here instead of 30..46.
            PTFACULH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId=1, szName="PtFaculH", siType=(short)DataType.OO4OT_NUM, lPrec=(long)10, lBegPos=(long)0, lEndPos=(long)8, lMaxLen=(long)8 },
                new stHdrOO4Ocol{ siColId=2, szName="PtFacul", siType=(short)DataType.OO4OT_NUM, lPrec=(long)10, lBegPos=(long)10, lEndPos=(long)18, lMaxLen=(long)8 },
                new stHdrOO4Ocol{ siColId=3, szName="Patient", siType=(short)DataType.OO4OT_NUM, lPrec=(long)10, lBegPos=(long)20, lEndPos=(long)28, lMaxLen=(long)8 },
                new stHdrOO4Ocol{ siColId=4, szName="Faculty", siType=(short)DataType.OO4OT_NUM, lPrec=(long)10, lBegPos=(long)30, lEndPos=(long)38, lMaxLen=(long)8 },
                new stHdrOO4Ocol{ siColId=5, szName="Discipline", siType=(short)DataType.OO4OT_CSTB_S, lPrec=(long)15, lBegPos=(long)40, lEndPos=(long)56, lMaxLen=(long)16 },
                new stHdrOO4Ocol{ siColId=6, szName="Deleted", siType=(short)DataType.OO4OT_NUM, lPrec=(long)5, lBegPos=(long)58, lEndPos=(long)66, lMaxLen=(long)8 },
                new stHdrOO4Ocol{ siColId=7, szName="Audit", siType=(short)DataType.OO4OT_NUM, lPrec=(long)10, lBegPos=(long)68, lEndPos=(long)76, lMaxLen=(long)8 },
                new stHdrOO4Ocol{ siColId=8, szName="IsPrimary", siType=(short)DataType.OO4OT_NUM, lPrec=(long)5, lBegPos=(long)78, lEndPos=(long)86, lMaxLen=(long)8 }
            };
            // History rows are looked up by PtFacul through PTFACULKEY. That index is non-unique,
            // so one assignment can have many history rows.
            PTFACULH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Index entries are matched to the table through this name.
                    szTableName = "PTFACULH",
                    siIdxId = (short)1,
                    szName = "PTFACULH_PRIMARY",
                    siPrimary = (short)1,
                    siUnique = (short)1,
                    siFldsInKey = (short)1,
                    lKeyLen = (long)10,
                    siColIdxId = new short[]{ (short)1 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTFACULH",
                    siIdxId = (short)2,
                    szName = "PTFACULH_PTFACULKEY",
                    siPrimary = (short)0,
                    siUnique = (short)0,
                    siFldsInKey = (short)1,
                    lKeyLen = (long)10,
                    siColIdxId = new short[]{ (short)2 }
                }
            };
            // Here the primary index is first (position 0). That differs from PTFACUL, where it is
            // position 1, so do not copy siPrimaryIdx between the two. lRecSize is 86 + 2 = 88.
            PTFACULH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTFACULH",
                siNumCol = (short)8,
                lRecSize = (long)88,
                lBufSize = (long)122,
                pColumn = PTFACULH_col,
                siNumIdx = (short)2,
                siPrimaryIdx = (short)0,
                pIndex = PTFACULH_idx
            };
        }
        #endregion
    }
}
