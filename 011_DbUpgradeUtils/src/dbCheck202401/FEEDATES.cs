/*
 * Describes the FEEDATES table as four column layouts, a single unique primary index on the first
 * column, and a header tying them together that GetTableDefn returns once the constructor has
 * built it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck202401
{
    public class FEEDATES
    {
        public List<stHdrOO4Ocol> FEEDATES_col { get; set; }
        public List<stHdrOO4Oindex> FEEDATES_idx { get; set; }
        public stHdrOO4Otbl FEEDATES_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        { return this.FEEDATES_tab; }

        public FEEDATES()
        {
            // Fee has lMaxLen 7, one more than its lPrec of 6, so it spans 10 to 17 and StartDate
            // begins two later at 19.
            this.FEEDATES_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId = 1, szName = "FeeDates", siType = 2, lPrec =10, lBegPos =0, lEndPos =8, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 2, szName = "Fee", siType = 96, lPrec =6, lBegPos =10, lEndPos =17, lMaxLen = 7},
                new stHdrOO4Ocol{siColId = 3, szName = "StartDate", siType = 12, lPrec =1, lBegPos =19, lEndPos =27, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 4, szName = "EndDate", siType = 12, lPrec =1, lBegPos =29, lEndPos =37, lMaxLen = 8}

            };
            this.FEEDATES_idx = new List<stHdrOO4Oindex>();
            // siColIdxId holds siColId values, so { 1 } keys on FeeDates; lKeyLen 10 is its
            // lMaxLen of 8 plus two.
            this.FEEDATES_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "FEEDATES", siIdxId = 1,
                szName = "FEEDATES_PRIMARY", siPrimary = 1,
                siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
           
            // siNumCol and siNumIdx must match the list counts, and lRecSize 39 is EndDate's
            // lEndPos of 37 plus two.
            this.FEEDATES_tab = new stHdrOO4Otbl
            {
                szTableName = "FEEDATES",
                siNumCol = 4,
                lRecSize = 39,
                lBufSize = 50,
                pColumn = FEEDATES_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = FEEDATES_idx
            };
        }
    }
}
