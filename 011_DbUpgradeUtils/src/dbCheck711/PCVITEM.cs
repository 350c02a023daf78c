/*
 * Describes the PCVITEM table: two 8-byte columns and one unique primary index over both. It is
 * built from literals in the constructor and returned as a table record by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
public class PCVITEM
{
    public List<stHdrOO4Ocol> PCVITEM_col { get; set; }
    public List<stHdrOO4Oindex> PCVITEM_idx { get; set; }
    public stHdrOO4Otbl PCVITEM_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return PCVITEM_tab;
    }

    public PCVITEM()
    {
        PCVITEM_col = new List<stHdrOO4Ocol>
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
                szName = "RecType",
                siType = 2,
                lPrec = 5,
                lBegPos = 10,
                lEndPos = 18,
                lMaxLen = 8
            }
        };
        // This local hides the property until the this-qualified assignment. The two-column key
        // has lKeyLen 20, which is (8 + 2) for each column.
        List<stHdrOO4Oindex> PCVITEM_idx = new List<stHdrOO4Oindex>();
        PCVITEM_idx.Add(new stHdrOO4Oindex
        {
            szTableName = "PCVITEM",
            siIdxId = 1,
            szName = "PCVITEM_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 2,
            lKeyLen = 20,
            siColIdxId = new short[] { 1, 2 }
        });

        this.PCVITEM_idx = PCVITEM_idx;
        
        // lRecSize 20 is the last lEndPos, 18, plus 2. siNumCol and siNumIdx are literals matching
        // the two columns and one index.
        PCVITEM_tab = new stHdrOO4Otbl
        {
            szTableName = "PCVITEM",
            siNumCol = 2,
            lRecSize = 20,
            lBufSize = 26,
            pColumn = PCVITEM_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = PCVITEM_idx
        };
    }
}
}
