/*
 * Holds the fixed layout of the LOINC table as metadata: six column entries, one unique primary
 * index and a table header pointing at both. The constructor builds them in that order, and
 * GetTableDefn returns the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class LOINC
    {
        public List<stHdrOO4Ocol> LOINC_col { get; set; }
        public List<stHdrOO4Oindex> LOINC_idx { get; set; }
        public stHdrOO4Otbl LOINC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return LOINC_tab; }
        public LOINC()
        {
            // Each column spans lMaxLen positions from lBegPos to lEndPos, and the next column
            // starts two past that end: Class runs 10 to 31 (21 long), so Status begins at 43.
            LOINC_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol() { siColId = 1, szName = "LOINC", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
new stHdrOO4Ocol() { siColId = 2, szName = "Class", siType = 1, lPrec = 20, lBegPos = 10, lEndPos = 31, lMaxLen = 21 },
new stHdrOO4Ocol() { siColId = 3, szName = "LastChangedDate", siType = 12, lPrec = 1, lBegPos = 33, lEndPos = 41, lMaxLen = 8 },
new stHdrOO4Ocol() { siColId = 4, szName = "Status", siType = 1, lPrec = 11, lBegPos = 43, lEndPos = 55, lMaxLen = 12 },
new stHdrOO4Ocol() { siColId = 5, szName = "ShortName", siType = 1, lPrec = 40, lBegPos = 57, lEndPos = 98, lMaxLen = 41 },
new stHdrOO4Ocol() { siColId = 6, szName = "LongCommonName", siType = 1, lPrec = 255, lBegPos = 100, lEndPos = 356, lMaxLen = 256 }
            };

            // The key length is the key column's lMaxLen plus two: LOINC is 8 long, giving lKeyLen
            // 10.
            List<stHdrOO4Oindex> ldxArr = new List<stHdrOO4Oindex>();
            ldxArr.Add(new stHdrOO4Oindex()
            {
                szTableName = "LOINC",
                siIdxId = 1,
                szName = "LOINC_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            LOINC_idx = ldxArr;

            // The header is built last because it reads the two lists set above, which are null
            // until then; lRecSize 358 is the final lEndPos, 356, plus two.
            LOINC_tab = new stHdrOO4Otbl()
            {
                szTableName = "LOINC",
                siNumCol = 6,
                lRecSize = 358,
                lBufSize = 370,
                pColumn = LOINC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LOINC_idx
            };
        }
    }
}
