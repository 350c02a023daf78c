/*
 * Describes the PCVIEW table: two 8-byte columns and a 31-byte Description column, with a single
 * primary index on PCView. All values are literals set in the constructor, and the table record is
 * exposed by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
public class PCVIEW
{
    public List<stHdrOO4Ocol> PCVIEW_col { get; set; }
    public List<stHdrOO4Oindex> PCVIEW_idx { get; set; }
    public stHdrOO4Otbl PCVIEW_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return PCVIEW_tab;
    }

    public PCVIEW()
    {
        PCVIEW_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol
            {
                // Columns follow the same spacing rule as elsewhere: each starts 2 bytes after the
                // previous lEndPos. Description spans 20..51, with lMaxLen 31, one more than its
                // lPrec of 30.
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
                szName = "Description",
                siType = 1,
                lPrec = 30,
                lBegPos = 20,
                lEndPos = 51,
                lMaxLen = 31
            }
        };
        // This local hides the property and is stored into it below. Its lKeyLen of 10 is the
        // 8-byte PCView length plus 2.
        List<stHdrOO4Oindex> PCVIEW_idx = new List<stHdrOO4Oindex>();
        PCVIEW_idx.Add(new stHdrOO4Oindex
        {
            szTableName = "PCVIEW",
            siIdxId = 1,
            szName = "PCVIEW_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = new short[] { 1 }
        });

        this.PCVIEW_idx = PCVIEW_idx;
        
        // lRecSize 53 is Description's lEndPos, 51, plus 2. siPrimaryIdx 0 is the position of the
        // only index.
        PCVIEW_tab = new stHdrOO4Otbl
        {
            szTableName = "PCVIEW",
            siNumCol = 3,
            lRecSize = 53,
            lBufSize = 62,
            pColumn = PCVIEW_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = PCVIEW_idx
        };
    }
}
}
