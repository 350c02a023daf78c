/*
 * Builds the fixed layout of a three-column table keyed by its first column, with the same widths,
 * offsets and sizes as PGROUP. It has a code, a description and an 8-byte Inactive column, one
 * unique primary index, and a header returned by GetTableDefn.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class PHYSTYPE
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PHYSTYPE_col { get; set; }

        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PHYSTYPE_idx { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PHYSTYPE_tab { get; set; }


        /// <summary>
        /// Returns the header built in the constructor, or whatever was last assigned to
        /// PHYSTYPE_tab.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PHYSTYPE_tab;
        }



        public PHYSTYPE()
        {
            PHYSTYPE_col = new List<stHdrOO4Ocol>()
{
new stHdrOO4Ocol() {siColId = 1, szName = "PhysType", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
new stHdrOO4Ocol() {siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31},
new stHdrOO4Ocol() {siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8}
            };

            // lKeyLen 9 is PhysType's lMaxLen 7 plus 2, which is the same span as from 0 to where
            // Description begins.
            PHYSTYPE_idx = new List<stHdrOO4Oindex>{
new stHdrOO4Oindex() {szTableName = "PHYSTYPE",  siIdxId = 1, szName = "PHYSTYPE_PRIMARY", siPrimary =1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId= new Int16[]{1}}
            };

            PHYSTYPE_tab = new stHdrOO4Otbl() { szTableName = "PHYSTYPE", siNumCol = 3, lRecSize = 52, lBufSize = 58, pColumn = PHYSTYPE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PHYSTYPE_idx };
        }

    }
}
