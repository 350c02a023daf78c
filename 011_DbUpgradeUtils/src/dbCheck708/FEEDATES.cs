/*
 * Builds the FEEDATES table description from four column descriptors, one primary index and a
 * table descriptor that carries both lists. The constructor fills in everything, and GetTableDefn
 * returns the table part. Widths, positions, key length and record size depend on each other, so
 * they must change together.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class FEEDATES
    {
        public List<stHdrOO4Ocol> FEEDATES_col { get; set; }
        public List<stHdrOO4Oindex> FEEDATES_idx { get; set; }
        public stHdrOO4Otbl FEEDATES_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return FEEDATES_tab;
        }

        public FEEDATES()
        {
            // Positions step by lMaxLen plus a two-byte gap: 0–8, then 10–17 for the 7-byte Fee,
            // then 19–27 and 29–37.
            FEEDATES_col = new List<stHdrOO4Ocol>() {  
                // FeeDates, 2 x 4-bytes unsigned int
                new stHdrOO4Ocol() {                    
                    // The column comments give each entry's kind, while siType holds the code that
                    // is actually stored.
                    siColId = 1,
                    szName = "FeeDates",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                
                // Fee, C-string pointer type
                new stHdrOO4Ocol() {
                    siColId = 2,
                    szName = "Fee",
                    siType = 0x60,
                    lPrec = 6,
                    lBegPos = 10,
                    lEndPos = 17,
                    lMaxLen = 7
                },

                // StartDate, Date
                new stHdrOO4Ocol() {
                    siColId = 3,
                    szName = "StartDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8
                },

                // EndDate, Date
                new stHdrOO4Ocol() {
                    siColId = 4,
                    szName = "EndDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8
                }
            };

            // The single key column is column 1, so lKeyLen is its lMaxLen 8 plus 2, which gives
            // 10.
            FEEDATES_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    szTableName = "FEEDATES",
                    siIdxId = 1,
                    szName = "FEEDATES_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 39 is the last lEndPos, 37, plus 2. lBufSize 50 is set here on its own and
            // is not worked out from the columns.
            FEEDATES_tab = new stHdrOO4Otbl()
            {
                szTableName = "FEEDATES",
                siNumCol = 4,          // number of columns
                lRecSize = 39,         // total length of all column values.  Used when add record.
                lBufSize = 50,         // used for NEW buffer, total length
                pColumn = FEEDATES_col,
                siNumIdx = 1,          // number of indexes
                siPrimaryIdx = 0,
                pIndex = FEEDATES_idx
            };
        }
    }
}
