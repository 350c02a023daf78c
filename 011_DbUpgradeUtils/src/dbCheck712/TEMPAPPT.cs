/*
 * Builds a fixed description of the TEMPAPPT table in the constructor: nine column descriptors,
 * one primary index over the first five columns, and a table header that refers to both lists. The
 * column and index lists are filled before the header because the header stores those same List
 * objects in pColumn and pIndex. If either list were still null at that point, the header would
 * keep a null. GetTableDefn hands out that header after construction.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class TEMPAPPT
    {
        public List<stHdrOO4Ocol> TEMPAPPT_col { get; set; }
        public List<stHdrOO4Oindex> TEMPAPPT_idx { get; set; }
        public stHdrOO4Otbl TEMPAPPT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return TEMPAPPT_tab; }

        public TEMPAPPT()
        {
            // Each column starts two bytes after the previous one ends, and lMaxLen equals lEndPos
            // minus lBegPos. For example, RowId spans 10 to 18, which gives 8, and Assistant
            // starts at 73 because Provider ends at 71.
            TEMPAPPT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "ExpertId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "RowId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "ApptNum", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Reserve", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "StartTime", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "EndTime", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 60, lEndPos = 71, lMaxLen = 11 },
                new stHdrOO4Ocol() { siColId = 8, szName = "Assistant", siType = 96, lPrec = 10, lBegPos = 73, lEndPos = 84, lMaxLen = 11 },
                new stHdrOO4Ocol() { siColId = 9, szName = "SearchType", siType = 2, lPrec = 5, lBegPos = 86, lEndPos = 94, lMaxLen = 8 }
            };
            // lKeyLen is the sum, over the key columns, of lMaxLen plus 2: five 8-byte columns
            // give 5 × 10 = 50.
            TEMPAPPT_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() { szTableName = "TEMPAPPT", siIdxId = 1, szName = "TEMPAPPT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 5, lKeyLen = 50, siColIdxId = new short[] { 1, 2, 3, 4, 5 } }
            };
            // lRecSize 96 is the last lEndPos, 94, plus 2. siNumCol and siNumIdx are literals, so
            // they must be changed by hand whenever a list gains or loses an entry.
            TEMPAPPT_tab = new stHdrOO4Otbl()
            {
                szTableName = "TEMPAPPT",
                siNumCol = 9,
                lRecSize = 96,
                lBufSize = 138,
                pColumn = TEMPAPPT_col,
                siNumIdx = 1, siPrimaryIdx = 0,
                pIndex = TEMPAPPT_idx
            };
        }
    }
}
