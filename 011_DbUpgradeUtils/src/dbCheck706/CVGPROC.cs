/*
 * Describes the CVGPROC table as three 8-byte columns, one unique primary index over all three,
 * and a header returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class CVGPROC
    {
        public List<stHdrOO4Ocol> CVGPROC_col { get; set; }
        public List<stHdrOO4Oindex> CVGPROC_idx { get; set; }
        public stHdrOO4Otbl CVGPROC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return CVGPROC_tab;
        }
        public CVGPROC()
        {
            // Procedure has type code 96 and an lPrec of 7, yet it spans 8 bytes (0–8), the same
            // width as the two type-2 columns.
            CVGPROC_col = new List<stHdrOO4Ocol>() {
    new stHdrOO4Ocol
    {
        siColId = 1,
        szName = "Procedure",
        siType = 96,
        lPrec = 7,
        lBegPos = 0,
        lEndPos = 8,
        lMaxLen = 8
    },
    new stHdrOO4Ocol
    {
        siColId = 2,
        szName = "Coverage",
        siType = 2,
        lPrec = 10,
        lBegPos = 10,
        lEndPos = 18,
        lMaxLen = 8
    },
    new stHdrOO4Ocol
    {
        siColId = 3,
        szName = "PolIns",
        siType = 2,
        lPrec = 10,
        lBegPos = 20,
        lEndPos = 28,
        lMaxLen = 8
    }
};
            CVGPROC_idx = new List<stHdrOO4Oindex>() {
    new stHdrOO4Oindex
    {
        // Keyed on columns 1, 2 and 3 together and unique, so each combination of Procedure,
        // Coverage and PolIns is distinct. lKeyLen 30 is 10 per field.
        szTableName = "CVGPROC",
        siIdxId = 1,
        szName = "CVGPROC_PRIMARY",
        siPrimary = 1,
        siUnique = 1,
        siFldsInKey = 3,
        lKeyLen = 30,
        siColIdxId = new short[] {
            1,
            2,
            3
        }
    }
};
            // lRecSize 30 is PolIns's lEndPos, 28, plus 2, and siPrimaryIdx 0 is CVGPROC_PRIMARY's
            // position in the list.
            CVGPROC_tab = new stHdrOO4Otbl
            {
                szTableName = "CVGPROC",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = CVGPROC_col,
                siNumIdx = 1,
                pIndex = CVGPROC_idx,
                siPrimaryIdx = 0
            };
        }
    }
}
