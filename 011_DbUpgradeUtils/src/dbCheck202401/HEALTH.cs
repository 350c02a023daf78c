/*
 * Describes a small two-column table with a single primary index, built in the constructor and
 * returned by GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class HEALTH
    {
        public List<dbCheckShared.stHdrOO4Ocol> HEALTH_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> HEALTH_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl HEALTH_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return HEALTH_tab;
        }
        public HEALTH()                 // class constructor
        {
            // Description starts at 9, two past Health's lEndPos 7, and ends at 40, so lRecSize
            // below is 42.
            HEALTH_col = new List<dbCheckShared.stHdrOO4Ocol> {
                new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "Health",        siType = 96,lPrec =  6, lBegPos =   0, lEndPos =   7, lMaxLen =  7 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Description",   siType = 96,lPrec = 30, lBegPos =   9, lEndPos =  40, lMaxLen = 31 }
                                           };

            List<dbCheckShared.stHdrOO4Oindex> tmpindex_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // This is the only index, so it sits at position 0, which is why siPrimaryIdx is 0.
            // Its lKeyLen is 9 rather than the 10 used for one-column keys in the other tables.
            tmpindex_idx.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "HEALTH", siIdxId = 1, szName = "HEALTH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9  ,siColIdxId = new short[] { 1 }   });

            HEALTH_idx = tmpindex_idx;

            HEALTH_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "HEALTH", siNumCol = 2, lRecSize = 42, lBufSize = 46, pColumn = HEALTH_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = HEALTH_idx };
        }

    }
}
