/*
 * Describes the fixed layout of the MAINTRECENT table: a User column, a RecentActivityIds column
 * and a one-column unique primary key on User. A table record is built last from both lists, and
 * GetTableDefn returns it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class MAINTRECENT
    {
        public List<stHdrOO4Ocol> MAINTRECENT_col { get; set; }
        public List<stHdrOO4Oindex> MAINTRECENT_idx { get; set; }
        public stHdrOO4Otbl MAINTRECENT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return MAINTRECENT_tab;
        }

        public MAINTRECENT()
        {
            // Populate the columns
            MAINTRECENT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // User takes 8 bytes, 0 to 8, even though its lPrec is 10. RecentActivityIds
                    // starts at 10, two bytes after User, and its lMaxLen 256 is lPrec 255 plus 1.
                    siColId = 1,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "RecentActivityIds",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 10,
                    lEndPos = 266,
                    lMaxLen = 256
                }
            };

            // Populate the indexes
            MAINTRECENT_idx = new List<stHdrOO4Oindex>();

            // lKeyLen 10 is User's 8 bytes plus 2, and lRecSize 268 below is RecentActivityIds'
            // end 266 plus 2. The table record must be built after both lists, or pColumn and
            // pIndex would be null.
            MAINTRECENT_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "MAINTRECENT",
                siIdxId = 1,
                szName = "MAINTRECENT_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // Populate the table
            MAINTRECENT_tab = new stHdrOO4Otbl
            {
                szTableName = "MAINTRECENT",
                siNumCol = 2,
                lRecSize = 268,
                lBufSize = 270,
                pColumn = MAINTRECENT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MAINTRECENT_idx
            };
        }
    }
}
