/*
 * Defines CCDAPAT, a two-column table whose unique primary index spans both columns, so each pair
 * of values can appear only once.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;  // for stHdrOO4Oindex

namespace DbUpgradeUtils.dbCheck706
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
            // Two 8-byte columns: CCDASch at 0 to 8 and PatientId at 10 to 18.
            CCDAPAT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId = 1, szName = "CCDASch", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PatientId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
            };

            List<stHdrOO4Oindex> lIdx = new List<stHdrOO4Oindex>();

            // lKeyLen 20 is (8 + 2) + (8 + 2) for the two key columns.
            lIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "CCDAPAT",
                siIdxId = 1,
                szName = "CCDAPAT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2 }
            });

            CCDAPAT_idx = lIdx;

            // lRecSize 20 is PatientId's lEndPos of 18 plus 2, equal to the key length because
            // every column is in the key.
            CCDAPAT_tab = new stHdrOO4Otbl
            {
                szTableName = "CCDAPAT",
                siNumCol = (short)CCDAPAT_col.Count,
                lRecSize = 20,
                lBufSize = 26,
                pColumn = CCDAPAT_col,
                siNumIdx = (short)CCDAPAT_idx.Count,
                siPrimaryIdx = 0,
                pIndex = CCDAPAT_idx
            };
        }
    }
}
