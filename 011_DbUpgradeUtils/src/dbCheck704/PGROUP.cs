/*
 * Builds, when constructed, a fixed description of the PGROUP table. It holds three column
 * descriptors, a unique primary index on the first column, and a header that shares those lists.
 * GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
   public class PGROUP
   {
    public System.Collections.Generic.List<stHdrOO4Ocol> PGROUP_col { get; set; }
    public System.Collections.Generic.List<stHdrOO4Oindex> PGROUP_idx { get; set; }
    public stHdrOO4Otbl PGROUP_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn()
    {
        return this.PGROUP_tab;
    }

    public PGROUP() {
        // The columns run back to back with a 2-byte gap. Description (siType 96, lPrec 30) takes
        // 31 bytes, spanning 9 to 40. Inactive takes 8 bytes, spanning 42 to 50.
        PGROUP_col = new System.Collections.Generic.List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = "PGroup",
                siType = 96,
                lPrec = 6,
                lBegPos = 0,
                lEndPos = 7,
                lMaxLen = 7
            },
            new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = "Description",
                siType = 96,
                lPrec = 30,
                lBegPos = 9,
                lEndPos = 40,
                lMaxLen = 31
            },
            new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = "Inactive",
                siType = 2,
                lPrec = 5,
                lBegPos = 42,
                lEndPos = 50,
                lMaxLen = 8
            }
        };
        System.Collections.Generic.List<stHdrOO4Oindex> l_idx = new System.Collections.Generic.List<stHdrOO4Oindex>();
        l_idx.Add(new stHdrOO4Oindex()
        {
            szTableName = "PGROUP",
            siIdxId = 1,
            szName = "PGROUP_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 1,
            lKeyLen = 9,
            siColIdxId = new short[] {
                  1}
        });
        this.PGROUP_idx = l_idx;
        // lRecSize 52 is the last end position, 50, plus 2. siPrimaryIdx 0 points at the only
        // index in pIndex.
        this.PGROUP_tab = new stHdrOO4Otbl()
        {
            szTableName = "PGROUP",
            siNumCol = 3,
            lRecSize = 52,
            lBufSize = 58,
            pColumn = PGROUP_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = PGROUP_idx
        };
    }
   }
}
