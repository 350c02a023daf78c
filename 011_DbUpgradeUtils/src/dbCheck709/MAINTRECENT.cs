/*
 * Builds, in its constructor, a fixed description of the MAINTRECENT table: a User column, a
 * RecentActivityIds column of lMaxLen 256, a unique primary index on User, and a table record with
 * size figures and both lists, which GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709 {
    public class MAINTRECENT {
        public System.Collections.Generic.List<stHdrOO4Ocol> MAINTRECENT_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> MAINTRECENT_idx { get; set; }
        public stHdrOO4Otbl MAINTRECENT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return MAINTRECENT_tab;
        }

        /// <summary>
        /// User fills positions 0 to 8. RecentActivityIds starts two later, at 10, and ends at 266,
        /// and lRecSize 268 adds the same 2 after it. The table record is built after both lists
        /// because its initializer reads them.
        /// </summary>
        public  MAINTRECENT() {
            /*
               This method will write the MAINTRECENT_col array
            */
            MAINTRECENT_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol(){siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 2, szName = "RecentActivityIds", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256}
            };

            /*
               This method will write the MAINTRECENT_idx array 
           */
            List<stHdrOO4Oindex> temp_idx = new List<stHdrOO4Oindex>();
            // This index name ends in _PK, unlike the _PRIMARY names used by the other tables
            // here. lKeyLen 10 is User's lMaxLen 8 plus 2.
            temp_idx.Add(new stHdrOO4Oindex()
            {
                /* Index-0 */
                szTableName = "MAINTRECENT",
                siIdxId = 1,
                szName = "MAINTRECENT_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] {1},
            });

            MAINTRECENT_idx = temp_idx;

            /*
                This method will write the MAINTRECENT_tab object 
            */
            MAINTRECENT_tab = new stHdrOO4Otbl()
            {
                szTableName = "MAINTRECENT",
                siNumCol = 2,
                lRecSize = 268,
                lBufSize = 270,
                pColumn = MAINTRECENT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MAINTRECENT_idx,
            };
        }

    }
}
