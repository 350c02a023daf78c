/*
 * Builds, in its constructor, a two-column, one-index description of the HEALTH table and returns
 * it through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
public class HEALTH
{
    public List<stHdrOO4Ocol> HEALTH_col { get; set; }
    public List<stHdrOO4Oindex> HEALTH_idx { get; set; }
    public stHdrOO4Otbl HEALTH_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return HEALTH_tab;
    }
    public HEALTH()
    {
        HEALTH_col = new List<stHdrOO4Ocol>
        { // Columns
            new stHdrOO4Ocol  // 1
            {
               // Health (lPrec 6, lMaxLen 7) spans 0 to 7, so Description starts two later at 9
               // and ends at 40.
               siColId = 1,
               szName = @"Health",
               siType = 96,
               lPrec = 6,
               lBegPos = 0,
               lEndPos = 7,
               lMaxLen = 7
            }
            , new stHdrOO4Ocol  // 2
            {
               siColId = 2,
               szName = @"Description",
               siType = 96,
               lPrec = 30,
               lBegPos = 9,
               lEndPos = 40,
               lMaxLen = 31
            }
        };  // End cols
        List<stHdrOO4Oindex> localIndex = new List<stHdrOO4Oindex>();
            // The sole index is the primary key on Health. lKeyLen 9 is written out directly and
            // is not the column's lMaxLen of 7.
            localIndex.Add(new stHdrOO4Oindex  // 1
                {
                 szTableName = @"HEALTH",
                 siIdxId = 1,
                 szName = @"HEALTH_PRIMARY",
                 siPrimary = 1,
                 siUnique = 1,
                 siFldsInKey = 1,
                 lKeyLen = 9,
                 siColIdxId = new short[]{ 1 }
                }
            ); 
        HEALTH_idx = localIndex;

        // lRecSize 42 is Description's lEndPos 40 plus 2. siPrimaryIdx 0 is the position of the
        // only index entry.
        HEALTH_tab = new stHdrOO4Otbl
        {
            szTableName = @"HEALTH",
            siNumCol = 2,
            lRecSize = 42,
            lBufSize = 46,
            pColumn = HEALTH_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = HEALTH_idx
        };
    }
}
}
