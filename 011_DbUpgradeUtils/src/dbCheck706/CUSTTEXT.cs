/*
 * Builds the CUSTTEXT table layout: three columns, one primary index on CustText, and a header
 * returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class CUSTTEXT
    {
        public List<stHdrOO4Ocol> CUSTTEXT_col { get; set; }
        public List<stHdrOO4Oindex> CUSTTEXT_idx { get; set; }
        public stHdrOO4Otbl CUSTTEXT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return CUSTTEXT_tab;
        }
        public CUSTTEXT()
        {
            // Text reserves 501 bytes (20–521) for an lPrec of 500. The two type-2 columns take 8
            // bytes each, with a two-byte gap after each.
            CUSTTEXT_col = new List<stHdrOO4Ocol>() {
    new stHdrOO4Ocol
    {
        siColId = 1,
        szName = "CustText",
        siType = 2,
        lPrec = 10,
        lBegPos = 0,
        lEndPos = 8,
        lMaxLen = 8
    },
    new stHdrOO4Ocol
    {
        siColId = 2,
        szName = "Type",
        siType = 2,
        lPrec = 5,
        lBegPos = 10,
        lEndPos = 18,
        lMaxLen = 8
    },
    new stHdrOO4Ocol
    {
        siColId = 3,
        szName = "Text",
        siType = 1,
        lPrec = 500,
        lBegPos = 20,
        lEndPos = 521,
        lMaxLen = 501
    }
};
            CUSTTEXT_idx = new List<stHdrOO4Oindex>() {
    new stHdrOO4Oindex
    {
        // Keyed on siColId 1, CustText, with lKeyLen 10 for one field.
        szTableName = "CUSTTEXT",
        siIdxId = 1,
        szName = "CUSTTEXT_PRIMARY",
        siPrimary = 1,
        siUnique = 1,
        siFldsInKey = 1,
        lKeyLen = 10,
        siColIdxId = new short[] {
            1
        }
    }
};
            // lRecSize 523 is Text's lEndPos, 521, plus 2. lBufSize 530 is a separate literal, and
            // siPrimaryIdx 0 names the first index entry, CUSTTEXT_PRIMARY.
            CUSTTEXT_tab = new stHdrOO4Otbl
            {
                szTableName = "CUSTTEXT",
                siNumCol = 3,
                lRecSize = 523,
                lBufSize = 530,
                pColumn = CUSTTEXT_col,
                siNumIdx = 1,
                pIndex = CUSTTEXT_idx,
                siPrimaryIdx = 0
            };
        }
    }
}
