/*
 * Describes the DICHARGE table for the schema check as plain objects, with nothing read from or
 * written to a database. The constructor builds the four column entries, then the single unique
 * primary index on DICharge, and finally the table header that ties both lists to the record and
 * buffer sizes. Callers then get that header from GetTableDefn.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class DICHARGE
    {
        public List<stHdrOO4Ocol> DICHARGE_col { get; set; }
        public List<stHdrOO4Oindex> DICHARGE_idx { get; set; }
        public stHdrOO4Otbl DICHARGE_tab { get; set; }

        /// <summary>
        /// Returns whatever DICHARGE_tab holds now, which is the header built in the constructor
        /// unless a caller has since assigned the public property.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return DICHARGE_tab;
        }

        /// <summary>
        /// The header is built last because it reads DICHARGE_col and DICHARGE_idx, and both are
        /// null until the two assignments before it have run.
        /// </summary>
        public DICHARGE()
        {
            // Each column ends at lBegPos plus lMaxLen, and the next one starts two bytes later.
            // DICharge spans 0 to 7, so Type starts at 9 and ends at 9 + 8 = 17.
            DICHARGE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1, szName = "DICharge", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7
                },
                new stHdrOO4Ocol
                    { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName = "Description", siType = 96, lPrec = 30, lBegPos = 19, lEndPos = 50,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, szName = "AffectReceipts", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60,
                    lMaxLen = 8
                }
            };

            DICHARGE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen is the key column's lMaxLen plus two: 7 + 2 = 9.
                    szTableName = "DICHARGE", siIdxId = 1, szName = "DICHARGE_PRIMARY", siPrimary = 1, siUnique = 1,
                    siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize is the last column's end plus two (60 + 2 = 62). siPrimaryIdx 0 matches the
            // position of DICHARGE_PRIMARY in DICHARGE_idx.
            DICHARGE_tab = new stHdrOO4Otbl
            {
                szTableName = "DICHARGE", siNumCol = 4, lRecSize = 62, lBufSize = 74, pColumn = DICHARGE_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = DICHARGE_idx
            };
        }
    }
}
