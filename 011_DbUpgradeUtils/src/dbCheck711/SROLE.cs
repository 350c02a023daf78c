/*
 * Describes the SROLE table as ten columns with byte offsets and one unique primary index on
 * SRole. The constructor builds both lists and the header that references them, and GetTableDefn
 * returns that header as is.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class SROLE
    {
        public List<stHdrOO4Ocol> SROLE_col { get; set; }

        public List<stHdrOO4Oindex> SROLE_idx { get; set; }
        
        public stHdrOO4Otbl SROLE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SROLE_tab;
        }

        public SROLE()
        {
            // RIGHTS is type 113 and takes 484 bytes (83 to 567) even though lPrec is 1. Comment,
            // with precision 4000, takes 4001 bytes from 569 to 4570, which pushes the two
            // following 8-byte columns out to 4572 and 4582.
            SROLE_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol {siColId=1, szName="SRole", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol {siColId=2, szName="Description", siType=1, lPrec=30, lBegPos=10, lEndPos=41, lMaxLen=31},
                new stHdrOO4Ocol {siColId=3, szName="IsAdmin", siType=2, lPrec=5, lBegPos=43, lEndPos=51, lMaxLen=8},
                new stHdrOO4Ocol {siColId=4, szName="DefaultRights", siType=2, lPrec=5, lBegPos=53, lEndPos=61, lMaxLen=8},
                new stHdrOO4Ocol {siColId=5, szName="CanLogonAsUser", siType=2, lPrec=5, lBegPos=63, lEndPos=71, lMaxLen=8},
                new stHdrOO4Ocol {siColId=6, szName="IsRider", siType=2, lPrec=5, lBegPos=73, lEndPos=81, lMaxLen=8},
                new stHdrOO4Ocol {siColId=7, szName="RIGHTS", siType=113, lPrec=1, lBegPos=83, lEndPos=567, lMaxLen=484},
                new stHdrOO4Ocol {siColId=8, szName="Comment", siType=1, lPrec=4000, lBegPos=569, lEndPos=4570, lMaxLen=4001},
                new stHdrOO4Ocol {siColId=9, szName="Deleted", siType=2, lPrec=5, lBegPos=4572, lEndPos=4580, lMaxLen=8},
                new stHdrOO4Ocol {siColId=10, szName="PAdminAccess", siType=2, lPrec=5, lBegPos=4582, lEndPos=4590, lMaxLen=8},
            };

            var idx = new List<stHdrOO4Oindex>();

            // lKeyLen 10 is SRole's 8 bytes plus 2.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "SROLE",
                siIdxId = 1,
                szName = "SROLE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            SROLE_idx = idx;

            // lRecSize 4592 is PAdminAccess's end at 4590 plus 2. siNumCol 10 matches the column
            // list. pColumn and pIndex share their list objects with SROLE_col and SROLE_idx.
            SROLE_tab = new stHdrOO4Otbl
            {
                szTableName = "SROLE",
                siNumCol = 10,
                lRecSize = 4592,
                lBufSize = 4634,
                pColumn = SROLE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SROLE_idx
            };

        }

    }
}
