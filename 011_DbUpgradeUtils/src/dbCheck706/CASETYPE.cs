/*
 * Builds the CASETYPE table definition: a CaseType key column, a Description and an Inactive
 * column, one unique primary index, and the header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;  // for stHdrOO4Oindex

namespace DbUpgradeUtils.dbCheck706
{
    public class CASETYPE
    {
        public List<stHdrOO4Ocol> CASETYPE_col { get; set; }
        public List<stHdrOO4Oindex> CASETYPE_idx { get; set; }
        public stHdrOO4Otbl CASETYPE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return CASETYPE_tab;
        }

        public CASETYPE()
        {
            // Description, lMaxLen 31, spans 9 to 40, so Inactive begins at 42 after the 2-byte
            // gap.
            CASETYPE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId = 1, szName = "CaseType", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 }
            };

            List<stHdrOO4Oindex> lIdx = new List<stHdrOO4Oindex>();

            // lKeyLen 9 is CaseType's lMaxLen of 7 plus 2.
            lIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "CASETYPE",
                siIdxId = 1,
                szName = "CASETYPE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 }
            });

            CASETYPE_idx = lIdx;

            // lRecSize 52 is Inactive's lEndPos of 50 plus 2. siPrimaryIdx 0 is the position of
            // the sole index in CASETYPE_idx.
            CASETYPE_tab = new stHdrOO4Otbl
            {
                szTableName = "CASETYPE",
                siNumCol = (short)CASETYPE_col.Count,
                lRecSize = 52,
                lBufSize = 58,
                pColumn = CASETYPE_col,
                siNumIdx = (short)CASETYPE_idx.Count,
                siPrimaryIdx = 0,
                pIndex = CASETYPE_idx
            };
        }
    }
}
