/*
 * Builds a fixed description of the PERCOHIS table from literals in the constructor: twelve column
 * records, two index records and a table record that points at both lists. The lists are filled
 * first because the table record takes them as pColumn and pIndex, and GetTableDefn returns that
 * record. Nothing here checks the numbers, so counts, offsets and key lengths have to be kept
 * consistent by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class PERCOHIS
    {
        /// <summary>
        /// Column ids run 1 to 12 in list order, and the index records refer to columns by these
        /// ids, not by list position.
        /// </summary>
        public List<stHdrOO4Ocol> PERCOHIS_col { get; set; }

        public List<stHdrOO4Oindex> PERCOHIS_idx { get; set; }

        public stHdrOO4Otbl PERCOHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PERCOHIS_tab;
        }

        /// <summary>
        /// Each column's lEndPos is lBegPos plus lMaxLen, and the next column starts two past that
        /// end. PerCoHis spans 0 to 8, so PerCond starts at 10 and ends at 17. lRecSize is the last
        /// lEndPos plus two: 143 + 2 = 145.
        /// </summary>
        public PERCOHIS()
        {
            // Note: this was seperated out only to facilitate copy & paste into this C#.
            // PERCOHIS_col - for PERCOHIS
            PERCOHIS_col = new List<stHdrOO4Ocol>
            {
                        new stHdrOO4Ocol() { siColId = 1, szName = "PerCoHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8, },
                        new stHdrOO4Ocol() { siColId = 2, szName = "PerCond", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7, },
                        new stHdrOO4Ocol() { siColId = 3, szName = "Description", siType = 1, lPrec = 30, lBegPos = 19, lEndPos = 50, lMaxLen = 31, },
                        new stHdrOO4Ocol() { siColId = 4, szName = "ShortDesc", siType = 96, lPrec = 10, lBegPos = 52, lEndPos = 63, lMaxLen = 11, },
                        new stHdrOO4Ocol() { siColId = 5, szName = "AnsType", siType = 2, lPrec = 5, lBegPos = 65, lEndPos = 73, lMaxLen = 8, },
                        new stHdrOO4Ocol() { siColId = 6, szName = "Color", siType = 2, lPrec = 10, lBegPos = 75, lEndPos = 83, lMaxLen = 8, },
                        new stHdrOO4Ocol() { siColId = 7, szName = "DisplayType", siType = 2, lPrec = 5, lBegPos = 85, lEndPos = 93, lMaxLen = 8, },
                        new stHdrOO4Ocol() { siColId = 8, szName = "ChartType", siType = 2, lPrec = 5, lBegPos = 95, lEndPos = 103, lMaxLen = 8, },
                        new stHdrOO4Ocol() { siColId = 9, szName = "ChartMissing", siType = 2, lPrec = 5, lBegPos = 105, lEndPos = 113, lMaxLen = 8, },
                        new stHdrOO4Ocol() { siColId = 10, szName = "CondType", siType = 2, lPrec = 5, lBegPos = 115, lEndPos = 123, lMaxLen = 8, },
                        new stHdrOO4Ocol() { siColId = 11, szName = "Status", siType = 2, lPrec = 5, lBegPos = 125, lEndPos = 133, lMaxLen = 8, },
                        new stHdrOO4Ocol() { siColId = 12, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 135, lEndPos = 143, lMaxLen = 8, },
            };

            // PERCOHIS_idx - for PERCOHIS
            List<stHdrOO4Oindex> idxLst = new List<stHdrOO4Oindex>();
            // siColIdxId 2 points at PerCond. In these tables a type-96 key column adds its
            // precision plus 3 to lKeyLen, so 6 + 3 = 9.
            idxLst.Add(new stHdrOO4Oindex() { szTableName = "PERCOHIS", siIdxId = 1, szName = "PERCOHIS_PERCOND", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 2 } });
            // The primary key is second in the list, so the table record sets siPrimaryIdx to 1.
            // That is its zero-based position, not its siIdxId of 2.
            idxLst.Add(new stHdrOO4Oindex() { szTableName = "PERCOHIS", siIdxId = 2, szName = "PERCOHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            PERCOHIS_idx = idxLst;

            // PERCOHIS_tab - for PERCOHIS
            PERCOHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PERCOHIS",
                siNumCol = 12,
                lRecSize = 145,
                lBufSize = 202,
                pColumn = PERCOHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PERCOHIS_idx,
            };
        }
    }
}
