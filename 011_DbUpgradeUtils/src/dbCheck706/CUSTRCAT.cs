/*
 * Builds the CUSTRCAT table layout: four columns, one primary index on CustRCat, and a header that
 * holds both lists and is returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class CUSTRCAT
    {
        public List<stHdrOO4Ocol> CUSTRCAT_col { get; set; }
        public List<stHdrOO4Oindex> CUSTRCAT_idx { get; set; }
        public stHdrOO4Otbl CUSTRCAT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return CUSTRCAT_tab;
        }
        public CUSTRCAT()
        {
            // Type-2 columns take 8 bytes whatever their lPrec (10 for CustRCat, 5 for Order).
            // Description takes its lPrec of 30 plus 1, so 31 bytes.
            CUSTRCAT_col = new List<stHdrOO4Ocol>() {
    new stHdrOO4Ocol
    {
        siColId = 1,
        szName = "CustRCat",
        siType = 2,
        lPrec = 10,
        lBegPos = 0,
        lEndPos = 8,
        lMaxLen = 8
    },
    new stHdrOO4Ocol
    {
        siColId = 2,
        szName = "Description",
        siType = 1,
        lPrec = 30,
        lBegPos = 10,
        lEndPos = 41,
        lMaxLen = 31
    },
    new stHdrOO4Ocol
    {
        siColId = 3,
        szName = "Order",
        siType = 2,
        lPrec = 5,
        lBegPos = 43,
        lEndPos = 51,
        lMaxLen = 8
    },
    new stHdrOO4Ocol
    {
        siColId = 4,
        szName = "Inactive",
        siType = 2,
        lPrec = 5,
        lBegPos = 53,
        lEndPos = 61,
        lMaxLen = 8
    }
};
            CUSTRCAT_idx = new List<stHdrOO4Oindex>() {
    new stHdrOO4Oindex
    {
        // The key is siColId 1, CustRCat, and siUnique 1 requires each value to be distinct.
        szTableName = "CUSTRCAT",
        siIdxId = 1,
        szName = "CUSTRCAT_PRIMARY",
        siPrimary = 1,
        siUnique = 1,
        siFldsInKey = 1,
        lKeyLen = 10,
        siColIdxId = new short[] {
            1
        }
    }
};
            // lRecSize 63 is Inactive's lEndPos, 61, plus 2, the same two-byte step that separates
            // the columns. siPrimaryIdx 0 is the index's position in the list.
            CUSTRCAT_tab = new stHdrOO4Otbl
            {
                szTableName = "CUSTRCAT",
                siNumCol = 4,
                lRecSize = 63,
                lBufSize = 74,
                pColumn = CUSTRCAT_col,
                siNumIdx = 1,
                pIndex = CUSTRCAT_idx,
                siPrimaryIdx = 0
            };
        }
    }
}
