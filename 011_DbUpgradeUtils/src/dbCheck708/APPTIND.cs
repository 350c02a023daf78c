/*
 * Describes the APPTIND table layout as six fixed-offset column descriptors, one primary index and
 * a table descriptor that references both lists. The constructor builds them in that order, and
 * GetTableDefn returns the result.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class APPTIND
    {
        public List<stHdrOO4Ocol> APPTIND_col { get; set; }
        public List<stHdrOO4Oindex> APPTIND_idx { get; set; }
        public stHdrOO4Otbl APPTIND_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return APPTIND_tab;
        }

        public APPTIND()
        {
            // Each lEndPos is lBegPos + lMaxLen, and the next column begins two bytes later. For
            // example, Description covers 9 to 40 and FunctionName starts at 42.
            APPTIND_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol { siColId = 1, szName = "ApptInd", lMaxLen = 7, lBegPos = 0, lEndPos = 7, siType = 96, lPrec = 6 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", lMaxLen = 31, lBegPos = 9, lEndPos = 40, siType = 1, lPrec = 30 },
                new stHdrOO4Ocol { siColId = 3, szName = "FunctionName", lMaxLen = 51, lBegPos = 42, lEndPos = 93, siType = 1, lPrec = 50 },
                new stHdrOO4Ocol { siColId = 4, szName = "Color", lMaxLen = 8, lBegPos = 95, lEndPos = 103, siType = 2, lPrec = 10 },
                new stHdrOO4Ocol { siColId = 5, szName = "ForTodayOnly", lMaxLen = 8, lBegPos = 105, lEndPos = 113, siType = 2, lPrec = 5 },
                new stHdrOO4Ocol { siColId = 6, szName = "Active", lMaxLen = 8, lBegPos = 115, lEndPos = 123, siType = 2, lPrec = 5 },
            };

            List<stHdrOO4Oindex> forReturn = new List<stHdrOO4Oindex>();

            // The key is ApptInd alone. Its lKeyLen of 9 is that column's lMaxLen of 7 plus 2.
            forReturn.Add(new stHdrOO4Oindex
            {
                szTableName = "APPTIND",
                siIdxId = 1,
                szName = "APPTIND_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1, }
            });

            APPTIND_idx = forReturn;

            // lRecSize 125 is Active's lEndPos of 123 plus 2. siPrimaryIdx 0 points at the only
            // index, which is the one in first position.
            APPTIND_tab = new stHdrOO4Otbl
            {
                szTableName = "APPTIND",
                siNumCol = 6,
                lRecSize = 125,
                lBufSize = 146,
                pColumn = APPTIND_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = APPTIND_idx
            };
        }
    }
}
