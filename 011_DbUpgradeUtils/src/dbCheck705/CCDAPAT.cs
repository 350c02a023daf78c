/*
 * Defines the CCDAPAT table, which has only two columns, both part of one primary key marked
 * siUnique 1. The constructor builds the columns, then the index, then the header over them;
 * GetTableDefn returns the header.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class CCDAPAT
    {
        public List<stHdrOO4Ocol> CCDAPAT_col { get; set; }
        public List<stHdrOO4Oindex> CCDAPAT_idx { get; set; }
        public stHdrOO4Otbl CCDAPAT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CCDAPAT_tab;
        }

        public CCDAPAT()
        {
            // Both columns are siType 2 and 8 bytes wide; PatientId starts at 10, two past
            // CCDASch's lEndPos of 8.
            CCDAPAT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId = 1, szName = "CCDASch", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 2, szName = "PatientId", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L }
            };


            var temp = new List<stHdrOO4Oindex>();

            // The key covers both columns in siColId order. lKeyLen 20 is 8 plus 2 for each
            // column, which here equals the whole lRecSize.
            temp.Add(new stHdrOO4Oindex
            {
                szTableName = "CCDAPAT",
                siIdxId = 1,
                szName = "CCDAPAT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20L,
                siColIdxId = new short[] { 1, 2 }
            });

            CCDAPAT_idx = temp;

            // lRecSize 20 is PatientId's lEndPos 18 plus 2. siNumCol 2 and siNumIdx 1 must match
            // the list counts.
            CCDAPAT_tab = new stHdrOO4Otbl
            {
                szTableName = "CCDAPAT",
                siNumCol = 2,
                lRecSize = 20L,
                lBufSize = 26L,
                pColumn = CCDAPAT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CCDAPAT_idx
            };
        }
    }
}
