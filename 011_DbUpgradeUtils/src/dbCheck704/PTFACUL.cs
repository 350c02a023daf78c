/*
 * Builds the PTFACUL table definition: seven column descriptors, two index descriptors, and a
 * header that points at both lists and is returned by GetTableDefn. The lists are built first
 * because the header captures their references. Indexes refer to columns by siColId, and the
 * header refers to its primary index by its zero-based list position.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class PTFACUL
    {
        public List<stHdrOO4Ocol> PTFACUL_col { get; set; }
        public List<stHdrOO4Oindex> PTFACUL_idx { get; set; }
        public stHdrOO4Otbl PTFACUL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTFACUL_tab;
        }
        #region Constructors
        public PTFACUL()
        {
            // Discipline is the only text column: lPrec 15 gives lMaxLen 16, spanning 30 to 46, so
            // Deleted starts at 48. The numeric columns occupy 8 bytes each, with a 2-byte gap
            // after every column.
            PTFACUL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId=1, szName="PtFacul", siType=(short)DataType.OO4OT_NUM, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=2, szName="Patient", siType=(short)DataType.OO4OT_NUM, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=3, szName="Faculty", siType=(short)DataType.OO4OT_NUM, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=4, szName="Discipline", siType=(short)DataType.OO4OT_CSTB_S, lPrec=15, lBegPos=30, lEndPos=46, lMaxLen=16 },
                new stHdrOO4Ocol{ siColId=5, szName="Deleted", siType=(short)DataType.OO4OT_NUM, lPrec=5, lBegPos=48, lEndPos=56, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=6, szName="Audit", siType=(short)DataType.OO4OT_NUM, lPrec=10, lBegPos=58, lEndPos=66, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=7, szName="IsPrimary", siType=(short)DataType.OO4OT_NUM, lPrec=5, lBegPos=68, lEndPos=76, lMaxLen=8 }
            };
            // PTFACUL_PATIENTKEY, listed first, is non-unique over Patient, Faculty and Discipline
            // (siColId 2, 3, 4), so several rows may share that combination. Uniqueness rests on
            // PtFacul alone, through PTFACUL_PRIMARY.
            PTFACUL_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "PTFACUL",
                    siIdxId = 1,
                    szName = "PTFACUL_PATIENTKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 3,
                    lKeyLen = 38,
                    siColIdxId = new short[]{ 2, 3, 4 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTFACUL",
                    siIdxId = 2,
                    szName = "PTFACUL_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{ 1 }
                }
            };
            // siPrimaryIdx 1 points at PTFACUL_PRIMARY, the second list entry, so moving that
            // entry requires changing this value. lRecSize 78 is the last lEndPos, 76, plus 2.
            // siNumCol 7 and siNumIdx 2 match the lists.
            PTFACUL_tab = new stHdrOO4Otbl
            {
                szTableName = "PTFACUL",
                siNumCol = 7,
                lRecSize = 78,
                lBufSize = 106,
                pColumn = PTFACUL_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTFACUL_idx
            };
        }
        #endregion
    }
}
