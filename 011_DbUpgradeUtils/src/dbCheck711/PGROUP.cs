/*
 * Defines the PGROUP table's layout as in-memory data: the constructor builds the column list and
 * the index list, then a table record that takes both, and GetTableDefn returns that record.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PGROUP
    {
        public List<stHdrOO4Ocol> PGROUP_col { get; set; }

        public List<stHdrOO4Oindex> PGROUP_idx { get; set; }

        public stHdrOO4Otbl PGROUP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PGROUP_tab;
        }
        
       public PGROUP()
       {
            // Each column spans lMaxLen bytes from lBegPos to lEndPos, and the next column starts
            // two bytes after the previous end: Description begins at 9, two past PGroup's end of
            // 7.
            PGROUP_col = new List<stHdrOO4Ocol>()
           {
            new stHdrOO4Ocol() { siColId = 1, szName = "PGroup", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 }
            ,new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 }
            ,new stHdrOO4Ocol() { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 }
           };

           PGROUP_idx = new List<stHdrOO4Oindex>()
           {
            new stHdrOO4Oindex() { szTableName = "PGROUP", siIdxId = 1, szName = "PGROUP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } }
           };

           PGROUP_tab = new stHdrOO4Otbl()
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
