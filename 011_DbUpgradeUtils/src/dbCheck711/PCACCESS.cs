/*
 * Describes the PCACCESS table: four 8-byte columns, two indexes and a table record that
 * references both lists, all built from literals in the constructor. GetTableDefn returns that
 * single table record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
public class PCACCESS
{
    public List<stHdrOO4Ocol> PCACCESS_col { get; set; }
    public List<stHdrOO4Oindex> PCACCESS_idx { get; set; }
    public stHdrOO4Otbl PCACCESS_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return PCACCESS_tab;
    }

    public PCACCESS()
    {
        PCACCESS_col = new List<stHdrOO4Ocol>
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
            },
            new stHdrOO4Ocol
            {
                siColId = 3,
                szName = "SLevel",
                siType = 2,
                lPrec = 10,
                lBegPos = 20,
                lEndPos = 28,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 4,
                szName = "Access",
                siType = 2,
                lPrec = 5,
                lBegPos = 30,
                lEndPos = 38,
                lMaxLen = 8
            }
        };
        // This local hides the property until the assignment below. Each key column adds lMaxLen +
        // 2 to lKeyLen, so three 8-byte columns give 30 and two give 20.
        List<stHdrOO4Oindex> PCACCESS_idx = new List<stHdrOO4Oindex>();
        // Unique primary key over PCView, RecType and SLevel in that order. It is the first entry
        // added, which matches siPrimaryIdx 0 below.
        PCACCESS_idx.Add(new stHdrOO4Oindex
        {
            szTableName = "PCACCESS",
            siIdxId = 1,
            szName = "PCACCESS_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 3,
            lKeyLen = 30,
            siColIdxId = new short[] { 1, 2, 3 }
        });
        // Non-unique key over PCView and SLevel, leaving out RecType (siColId 2).
        PCACCESS_idx.Add(new stHdrOO4Oindex
        {
            szTableName = "PCACCESS",
            siIdxId = 2,
            szName = "PCACCESS_SLEVELKEY",
            siPrimary = 0,
            siUnique = 0,
            siFldsInKey = 2,
            lKeyLen = 20,
            siColIdxId = new short[] { 1, 3 }
        });

        this.PCACCESS_idx = PCACCESS_idx;
        
        // lRecSize 40 is the last lEndPos, 38, plus 2. siNumCol 4 and siNumIdx 2 are literals that
        // must be kept equal to the list counts.
        PCACCESS_tab = new stHdrOO4Otbl
        {
            szTableName = "PCACCESS",
            siNumCol = 4,
            lRecSize = 40,
            lBufSize = 58,
            pColumn = PCACCESS_col,
            siNumIdx = 2,
            siPrimaryIdx = 0,
            pIndex = PCACCESS_idx
        };
    }
}
}
