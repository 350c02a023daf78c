/*
 * Describes the PTTYPHIS table: the PTTYPES columns behind a new leading Id column, with every
 * later position shifted by 10. Id becomes the primary key, and the Patient and PatType pair moves
 * to a secondary index. The constructor builds the lists first and then the table descriptor that
 * GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTTYPHIS
    {
        public List<stHdrOO4Ocol> PTTYPHIS_col { get; set; }
        public List<stHdrOO4Oindex> PTTYPHIS_idx { get; set; }
        public stHdrOO4Otbl PTTYPHIS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTTYPHIS_tab;
        }

        public PTTYPHIS()
        {
            // Every position is PTTYPES's value plus 10; for example, Audit runs from 39 to 47
            // instead of 29 to 37.
            this.PTTYPHIS_col = new List<stHdrOO4Ocol>() 
            { 
                new stHdrOO4Ocol() { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "PatType", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8 }
            };

            // The primary is listed first here, the reverse of PTSUMMH, and PTTYPHIS_PTTYPE
            // references siColId 2 and 3 with siUnique 0.
            this.PTTYPHIS_idx = new List<stHdrOO4Oindex>(){
                 new stHdrOO4Oindex() { szTableName = "PTTYPHIS", siIdxId = 1, szName = "PTTYPHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
                 new stHdrOO4Oindex() { szTableName = "PTTYPHIS", siIdxId = 2, szName = "PTTYPHIS_PTTYPE", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 2, 3 } }
                };

            // Because the primary is the first entry, siPrimaryIdx is 0. lRecSize is the last
            // lEndPos plus 2 (47 + 2 = 49).
            this.PTTYPHIS_tab = new stHdrOO4Otbl() { szTableName = "PTTYPHIS", siNumCol = 5, lRecSize = 49, lBufSize = 66, pColumn = this.PTTYPHIS_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = this.PTTYPHIS_idx };

        }
    }
}
