/*
 * Holds the HOLIDAY table layout as literal data built in the constructor: nine column
 * descriptors, two indexes and a header tying them together, returned by GetTableDefn. Unlike the
 * single-index tables, the primary index is the second entry in the index list, so the header's
 * siPrimaryIdx has to track its list position.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils
{
    namespace dbCheck705
    {
        public class HOLIDAY
        {
            public List<stHdrOO4Ocol> HOLIDAY_col { get; set; }
            public List<stHdrOO4Oindex> HOLIDAY_idx { get; set; }
            public stHdrOO4Otbl HOLIDAY_tab { get; set; }
            public stHdrOO4Otbl GetTableDefn()
            {
                return HOLIDAY_tab;
            }
            public HOLIDAY()
            {
                // Text columns have lMaxLen one more than lPrec (30 gives 31), while the
                // eight-byte columns keep lMaxLen 8 whatever their lPrec is.
                HOLIDAY_col = new List<stHdrOO4Ocol>() {              //Columns for HOLIDAY
                    new stHdrOO4Ocol() { siColId= 1, szName= "Id", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen = 8 },
                        new stHdrOO4Ocol() { siColId= 2, szName= "Clinic", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen = 8 },
                        new stHdrOO4Ocol() { siColId= 3, szName= "Description", siType= 96, lPrec= 30, lBegPos= 20, lEndPos= 51, lMaxLen = 31 },
                        new stHdrOO4Ocol() { siColId= 4, szName= "StartDate", siType= 12, lPrec= 1, lBegPos= 53, lEndPos= 61, lMaxLen = 8 },
                        new stHdrOO4Ocol() { siColId= 5, szName= "EndDate", siType= 12, lPrec= 1, lBegPos= 63, lEndPos= 71, lMaxLen = 8 },
                        new stHdrOO4Ocol() { siColId= 6, szName= "PartialDay", siType= 2, lPrec= 5, lBegPos= 73, lEndPos= 81, lMaxLen = 8 },
                        new stHdrOO4Ocol() { siColId= 7, szName= "StartTime", siType= 2, lPrec= 10, lBegPos= 83, lEndPos= 91, lMaxLen = 8 },
                        new stHdrOO4Ocol() { siColId= 8, szName= "EndTime", siType= 2, lPrec= 10, lBegPos= 93, lEndPos= 101, lMaxLen = 8 },
                        new stHdrOO4Ocol() { siColId= 9, szName= "DisplayDesc", siType= 1, lPrec= 30, lBegPos= 103, lEndPos= 134, lMaxLen = 31 }
                    };
                // lKeyLen adds lMaxLen plus 2 for each key column: HOLIDAY_CLINIC keys Clinic and
                // StartDate, (8+2)+(8+2), giving 20; siColIdxId lists siColId values, not list
                // positions.
                HOLIDAY_idx = new List<stHdrOO4Oindex>() {            //Indexes for HOLIDAY
                    new stHdrOO4Oindex() { szTableName= "HOLIDAY", siIdxId= 1, szName= "HOLIDAY_CLINIC", siPrimary= 0, siUnique= 0, siFldsInKey= 2, lKeyLen= 20, siColIdxId= new short[] { 2, 4 }},
                        new stHdrOO4Oindex() { szTableName= "HOLIDAY", siIdxId= 2, szName= "HOLIDAY_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[] { 1 }}
                    };
                // siPrimaryIdx 1 is the zero-based position of HOLIDAY_PRIMARY in HOLIDAY_idx, not
                // its siIdxId of 2, so reordering the list means changing it; lRecSize 136 is the
                // last end, 134, plus 2.
                HOLIDAY_tab = new stHdrOO4Otbl()
                {
                    szTableName = "HOLIDAY",
                    siNumCol = 9,
                    lRecSize = 136,
                    lBufSize = 174,
                    pColumn = HOLIDAY_col,
                    siNumIdx = 2,
                    siPrimaryIdx = 1,
                    pIndex = HOLIDAY_idx
                };
            }
        }
    }
}
