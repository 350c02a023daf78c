/*
 * Defines the PGROUP table as three columns in a 52-byte record with one unique primary index on
 * the PGroup column, and exposes the assembled header through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PGROUP
    {
        public List<stHdrOO4Ocol> PGROUP_col { get; set; }
        public List<stHdrOO4Oindex> PGROUP_idx { get; set; }
        public stHdrOO4Otbl PGROUP_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return PGROUP_tab;  }

        // 20230610 Platform independent table definition
        public PGROUP()
        {
            // Positions run PGroup 0 to 7, Description 9 to 40 (31 bytes for lPrec 30) and
            // Inactive 42 to 50; lRecSize 52 is 50 plus the two-byte gap.
            PGROUP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "PGroup", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7}, 
                new stHdrOO4Ocol{ siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31}, 
                new stHdrOO4Ocol{ siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8}, };

            List<stHdrOO4Oindex> idxX = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is the lPrec 6 of PGroup plus 3, and siPrimaryIdx 0 in the header refers
            // to this, the only index.
            idxX.Add(new stHdrOO4Oindex
            { szTableName = "PGROUP", siIdxId = 1, szName = "PGROUP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1, }, }); PGROUP_idx = idxX;

            PGROUP_tab = new stHdrOO4Otbl
            {
                szTableName = "PGROUP",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 58,
                pColumn = this.PGROUP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PGROUP_idx,
            };
        }
    };
}
