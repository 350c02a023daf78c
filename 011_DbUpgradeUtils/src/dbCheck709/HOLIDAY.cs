/*
 * Builds a hard-coded description of the HOLIDAY table: nine column records, two index records and
 * one table record that points back at both lists. The constructor fills the column list, then the
 * index list, then the table record, because the table initializer reads both lists and would
 * store null for them if it ran first. GetTableDefn just hands back that table record.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck709
{
    public class HOLIDAY
    {
        public List<stHdrOO4Ocol> HOLIDAY_col { get; set; }
      
        public List<stHdrOO4Oindex> HOLIDAY_idx { get; set; }
        public stHdrOO4Otbl HOLIDAY_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return HOLIDAY_tab; }
          
        public HOLIDAY()
        {
            // Each entry keeps the same layout rule: lEndPos is lBegPos plus lMaxLen, and the next
            // column starts two bytes past it. For example, Description ends at 20 + 31 = 51, so
            // StartDate starts at 53.
            HOLIDAY_col = new List<stHdrOO4Ocol>(){
                    new stHdrOO4Ocol(){siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos= 0, lEndPos = 8, lMaxLen = 8 },
                    new stHdrOO4Ocol(){siColId = 2, szName = "Clinic", siType = 2, lPrec = 10, lBegPos= 10, lEndPos = 18, lMaxLen = 8 },
                    new stHdrOO4Ocol(){siColId = 3, szName = "Description", siType = 96, lPrec = 30, lBegPos= 20, lEndPos = 51, lMaxLen = 31 },
                    new stHdrOO4Ocol(){siColId = 4, szName = "StartDate", siType = 12, lPrec = 1 , lBegPos= 53, lEndPos = 61, lMaxLen = 8 },
                    new stHdrOO4Ocol(){siColId = 5, szName = "EndDate", siType = 12, lPrec = 1 , lBegPos= 63, lEndPos = 71, lMaxLen = 8 },
                    new stHdrOO4Ocol(){siColId = 6, szName = "PartialDay", siType = 2, lPrec = 5 , lBegPos= 73, lEndPos = 81, lMaxLen = 8 },
                    new stHdrOO4Ocol(){siColId = 7, szName = "StartTime", siType = 2, lPrec = 10 , lBegPos= 83, lEndPos = 91, lMaxLen = 8 },
                    new stHdrOO4Ocol(){siColId = 8, szName = "EndTime", siType = 2, lPrec = 10 , lBegPos= 93, lEndPos = 101, lMaxLen = 8 },
                    new stHdrOO4Ocol(){siColId = 9, szName = "DisplayDesc", siType = 1, lPrec = 30, lBegPos= 103, lEndPos = 134, lMaxLen = 31 }
            };
            #region OO4O INDEX DEFINITION
            List<stHdrOO4Oindex> local_f_Index = new List<stHdrOO4Oindex>();
            // lKeyLen is the sum of lMaxLen + 2 over the key columns: Clinic (8 + 2) plus
            // StartDate (8 + 2) gives 20.
            local_f_Index.Add(new stHdrOO4Oindex() { szTableName = "HOLIDAY", siIdxId = 1, szName = "HOLIDAY_CLINIC", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 4 } } );
            local_f_Index.Add(new stHdrOO4Oindex() { szTableName = "HOLIDAY", siIdxId = 2, szName = "HOLIDAY_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } } );
            HOLIDAY_idx = local_f_Index;
            #endregion

            // siPrimaryIdx is 1 because the siPrimary entry is second in the index list. lRecSize
            // 136 is the last lEndPos, 134, plus 2. siNumCol and siNumIdx are literals, so they
            // must be changed along with the lists.
            HOLIDAY_tab = new stHdrOO4Otbl() { szTableName="HOLIDAY", siNumCol = 9, lRecSize=136, lBufSize=174, pColumn = HOLIDAY_col, siNumIdx=2, siPrimaryIdx=1, pIndex = HOLIDAY_idx };
        }
    }
}
