/*
 * Describes a nine-column table that has no indexes. The constructor builds only the column list
 * and a header, so the index list property keeps its default of null.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PATIENTCQMFILTER
    {
        public List<stHdrOO4Ocol> PATIENTCQMFILTER_col { get; set; }
        public List<stHdrOO4Oindex> PATIENTCQMFILTER_idx { get; set; }
        public stHdrOO4Otbl PATIENTCQMFILTER_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() => this.PATIENTCQMFILTER_tab;
        public PATIENTCQMFILTER()
        {
          // Text columns of type 1 and type 96 both reserve lPrec + 1 bytes (Producer 10 → 11,
          // TestType 4 → 5). CQMId and NB have lPrec 0 yet take 8 bytes, like Patient with lPrec
          // 10, so for type 2 the width does not follow lPrec.
          this.PATIENTCQMFILTER_col = new List<stHdrOO4Ocol>()
          {
            new () { siColId = 1, szName = "Producer", siType = 1, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 },
            new () { siColId = 2, szName = "TestType", siType = 96, lPrec = 4, lBegPos = 13, lEndPos = 18, lMaxLen = 5 },
            new () { siColId = 3, szName = "CQMId", siType = 2, lPrec = 0, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new () { siColId = 4, szName = "Origin", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7 },
            new () { siColId = 5, szName = "Last", siType = 1, lPrec = 25, lBegPos = 39, lEndPos = 65, lMaxLen = 26 },
            new () { siColId = 6, szName = "First", siType = 1, lPrec = 30, lBegPos = 67, lEndPos = 98, lMaxLen = 31 },
            new () { siColId = 7, szName = "Birth", siType = 12, lPrec = 1, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
            new () { siColId = 8, szName = "NB", siType = 2, lPrec = 0, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
            new () { siColId = 9, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 120, lEndPos = 128, lMaxLen = 8 }
          };
          // With siNumIdx 0 and pIndex null, siPrimaryIdx 0 points at no entry. Only the count and
          // the null show that the table is unindexed.
          this.PATIENTCQMFILTER_tab = new stHdrOO4Otbl()
          {
            szTableName = "PATIENTCQMFILTER",
            siNumCol = 9,
            lRecSize = 130L,
            lBufSize = 154L,
            pColumn = this.PATIENTCQMFILTER_col,
            siNumIdx = 0,
            siPrimaryIdx = 0,
            pIndex = (List<stHdrOO4Oindex>) null
          };
        }
    }
}
