/*
 * Describes the PCVACC table: three 8-byte columns and one two-column primary index, built from
 * literals in the constructor and tied together in a table record that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
public class PCVACC
{
    public List<stHdrOO4Ocol> PCVACC_col { get; set; }
    public List<stHdrOO4Oindex> PCVACC_idx { get; set; }
    public stHdrOO4Otbl PCVACC_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return PCVACC_tab;
    }

    public PCVACC()
    {
        PCVACC_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol
            {
                siColId = 1,
                szName = "PCView",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 2,
                szName = "SLevel",
                siType = 2,
                lPrec = 10,
                lBegPos = 10,
                lEndPos = 18,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 3,
                szName = "Access",
                siType = 2,
                lPrec = 5,
                lBegPos = 20,
                lEndPos = 28,
                lMaxLen = 8
            }
        };
        // This local hides the property of the same name, so the this-qualified assignment below
        // is what stores it. The key over two 8-byte columns has lKeyLen 20, which is (8 + 2) × 2.
        List<stHdrOO4Oindex> PCVACC_idx = new List<stHdrOO4Oindex>();
        PCVACC_idx.Add(new stHdrOO4Oindex
        {
            szTableName = "PCVACC",
            siIdxId = 1,
            szName = "PCVACC_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 2,
            lKeyLen = 20,
            siColIdxId = new short[] { 1, 2 }
        });

        this.PCVACC_idx = PCVACC_idx;
        
        // lRecSize 30 is the last lEndPos, 28, plus 2. siPrimaryIdx 0 points at the only index in
        // the list, and the column and index counts are kept by hand.
        PCVACC_tab = new stHdrOO4Otbl
        {
            szTableName = "PCVACC",
            siNumCol = 3,
            lRecSize = 30,
            lBufSize = 42,
            pColumn = PCVACC_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = PCVACC_idx
        };
    }
}
}
