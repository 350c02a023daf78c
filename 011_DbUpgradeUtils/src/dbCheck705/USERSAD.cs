/*
 * Builds the USERSAD table layout as descriptors: five columns, three indexes and a table entry
 * linking both lists, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Data.SqlClient;

namespace DbUpgradeUtils.dbCheck705
{
    public class USERSAD
    {

        public List<stHdrOO4Ocol> USERSAD_col { get; set; }
        public List<stHdrOO4Oindex> USERSAD_idx { get; set; }
        public stHdrOO4Otbl USERSAD_tab { get; set; }

        /// <summary>
        /// Returns whatever USERSAD_tab currently holds, which the constructor sets unless a caller
        /// later replaces it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return USERSAD_tab;
        }

        public USERSAD()
        {

            // Each column starts 2 past the previous one's end (8 to 10), and the text columns
            // have an lMaxLen one above their lPrec.
            USERSAD_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol(){siColId= 1 , szName="User" , siType=2 , lPrec=10 ,lBegPos= 0  ,lEndPos= 8 ,lMaxLen= 8 },
                new stHdrOO4Ocol(){siColId= 2 , szName="ADPre2KLogon" , siType=1 , lPrec=128 ,lBegPos= 10  ,lEndPos= 139 ,lMaxLen= 129 },
                new stHdrOO4Ocol(){siColId= 3 , szName="ADPre2KDomain" , siType=1 , lPrec=128 ,lBegPos= 141  ,lEndPos= 270 ,lMaxLen= 129 },
                new stHdrOO4Ocol(){siColId= 4 , szName="ADLogon" , siType=1 , lPrec=128 ,lBegPos= 272  ,lEndPos= 401 ,lMaxLen= 129 },
                new stHdrOO4Ocol(){siColId= 5 , szName="ADDomain" , siType=1 , lPrec=128 ,lBegPos= 403  ,lEndPos= 532 ,lMaxLen= 129 },
            };
            USERSAD_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 131 is column 4's lMaxLen of 129 plus 2; the primary key's 272 is 8+129+129
            // plus 2 per key field.
            USERSAD_idx.Add(new stHdrOO4Oindex() { szTableName = "USERSAD", siIdxId = 1, szName = "USERSAD_ADLOGON", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 131, siColIdxId = new short[] { 4 }  });
            USERSAD_idx.Add(new stHdrOO4Oindex() { szTableName = "USERSAD", siIdxId = 2, szName = "USERSAD_ADPRE2KLOGON", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 131, siColIdxId = new short[] { 2 }  });
            USERSAD_idx.Add(new stHdrOO4Oindex() { szTableName = "USERSAD", siIdxId = 3, szName = "USERSAD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 272, siColIdxId = new short[] { 1 , 2 , 3 }  });

            // siPrimaryIdx 2 is the zero-based list position of USERSAD_PRIMARY, not its siIdxId
            // of 3; lRecSize 534 is the last lEndPos of 532 plus 2.
            USERSAD_tab = new stHdrOO4Otbl() { szTableName = "USERSAD", siNumCol = 5, lRecSize = 534, lBufSize = 538, pColumn = USERSAD_col, siNumIdx = 3, siPrimaryIdx = 2, pIndex = USERSAD_idx }; 
        }
    }
}
