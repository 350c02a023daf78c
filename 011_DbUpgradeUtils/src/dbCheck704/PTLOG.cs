/*
 * Builds the PTLOG table description, which has five columns with no single identifying column and
 * two indexes, together with a table descriptor that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class PTLOG
    {
         public List<stHdrOO4Ocol> PTLOG_col { get; set; }
         public List<stHdrOO4Oindex> PTLOG_idx { get; set; }
         public stHdrOO4Otbl PTLOG_tab { get; set; }

         public stHdrOO4Otbl GetTableDefn()
         {
             return PTLOG_tab;
         }   

        public PTLOG()
        {
            // Every column reserves 8 bytes and is followed by a two-byte gap, so ModuleID ends at
            // 48 and lRecSize is 48 + 2 = 50.
            PTLOG_col = new List<stHdrOO4Ocol>
               {
                  new stHdrOO4Ocol { siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 2, szName = "Date", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 3, szName = "User", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 4, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 5, szName = "ModuleID", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
               };

            // The primary index marks the combination of all five columns, in siColId order, as
            // unique, which gives lKeyLen 5 × 10 = 50. PTLOG_USERKEY orders User (3) before Date
            // (2).
            PTLOG_idx = new List<stHdrOO4Oindex>
               {
                 new stHdrOO4Oindex { szTableName = "PTLOG", siIdxId = 1, szName = "PTLOG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 5, lKeyLen = 50, siColIdxId = new short[] { 1, 2, 3, 4, 5 }},
                 new stHdrOO4Oindex { szTableName = "PTLOG", siIdxId = 2, szName = "PTLOG_USERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 3, 2 } }
               };
            // siPrimaryIdx 0 points at PTLOG_PRIMARY, the first entry in the list, and siNumCol 5
            // and siNumIdx 2 match the list lengths.
            PTLOG_tab = new stHdrOO4Otbl { szTableName = "PTLOG", siNumCol = 5, lRecSize = 50, lBufSize = 74, pColumn = PTLOG_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTLOG_idx };
        }
    }
}
