/*
 * Builds, once in the constructor, a fixed layout for a three-column table named PGROUP: column
 * records with ids, type codes, precisions and byte offsets, one unique primary index, and a table
 * header that links both lists. GetTableDefn hands back that header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class PGROUP
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PGROUP_col { get; set; }

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PGROUP_idx { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PGROUP_tab { get; set; }


        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PGROUP_tab;
        }



        public PGROUP()
        {
            PGROUP_col = new List<stHdrOO4Ocol>()
{
new stHdrOO4Ocol() {siColId = 1, szName = "PGroup", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
new stHdrOO4Ocol() {siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31},
new stHdrOO4Ocol() {siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8}
            };

            PGROUP_idx = new List<stHdrOO4Oindex>{
new stHdrOO4Oindex() {szTableName = "PGROUP",  siIdxId = 1, szName = "PGROUP_PRIMARY", siPrimary =1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId= new Int16[]{1}}
            };

            // lRecSize 52 is the last column's lEndPos 50 plus 2. The same 2-byte gap follows
            // every column, so Description starts at 9 after PGroup ends at 7.
            PGROUP_tab = new stHdrOO4Otbl() { szTableName = "PGROUP", siNumCol = 3, lRecSize = 52, lBufSize = 58, pColumn = PGROUP_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PGROUP_idx };
        }

    }
}
