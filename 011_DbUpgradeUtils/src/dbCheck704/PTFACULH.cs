/*
 * Builds the PTFACULH table definition and returns its header through GetTableDefn. Its columns
 * are PTFACUL's seven with a numeric PtFaculH column added in front, so every later offset moves
 * up by 10: Patient starts at 20 instead of 10. The header captures the column and index lists, so
 * it is assigned last.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class PTFACULH
    {
        public List<stHdrOO4Ocol> PTFACULH_col { get; set; }
        public List<stHdrOO4Oindex> PTFACULH_idx { get; set; }
        public stHdrOO4Otbl PTFACULH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTFACULH_tab;
        }
        #region Constructors
        public PTFACULH()
        {
            // Offsets follow lEndPos = lBegPos + lMaxLen with a 2-byte gap before the next column.
            // Discipline is the one text column, with lPrec 15 and lMaxLen 16, spanning 40 to 56.
            PTFACULH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId=1, szName="PtFaculH", siType=(short)DataType.OO4OT_NUM, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=2, szName="PtFacul", siType=(short)DataType.OO4OT_NUM, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=3, szName="Patient", siType=(short)DataType.OO4OT_NUM, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=4, szName="Faculty", siType=(short)DataType.OO4OT_NUM, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=5, szName="Discipline", siType=(short)DataType.OO4OT_CSTB_S, lPrec=15, lBegPos=40, lEndPos=56, lMaxLen=16 },
                new stHdrOO4Ocol{ siColId=6, szName="Deleted", siType=(short)DataType.OO4OT_NUM, lPrec=5, lBegPos=58, lEndPos=66, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=7, szName="Audit", siType=(short)DataType.OO4OT_NUM, lPrec=10, lBegPos=68, lEndPos=76, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=8, szName="IsPrimary", siType=(short)DataType.OO4OT_NUM, lPrec=5, lBegPos=78, lEndPos=86, lMaxLen=8 }
            };
            // The primary, unique key is PtFaculH. PTFACULH_PTFACULKEY indexes PtFacul (siColId 2)
            // without uniqueness, so many rows here may carry the same PtFacul value.
            PTFACULH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "PTFACULH",
                    siIdxId = 1,
                    szName = "PTFACULH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{ 1 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTFACULH",
                    siIdxId = 2,
                    szName = "PTFACULH_PTFACULKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{ 2 }
                }
            };
            // lRecSize 88 is the last lEndPos, 86, plus 2, which is PTFACUL's 78 plus the added
            // 10-byte column. siPrimaryIdx 0 is PTFACULH_PRIMARY, the first list entry. siNumCol 8
            // and siNumIdx 2 match the lists.
            PTFACULH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTFACULH",
                siNumCol = 8,
                lRecSize = 88,
                lBufSize = 122,
                pColumn = PTFACULH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTFACULH_idx
            };
        }
        #endregion
    }
}
