/*
 * Holds the fixed CAREASON table definition: five columns keyed by CAReason, one unique primary
 * index, and the header returned by GetTableDefn.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;  // for stHdrOO4Oindex

namespace DbUpgradeUtils.dbCheck706
{
    public class CAREASON
    {
        public List<stHdrOO4Ocol> CAREASON_col { get; set; }
        public List<stHdrOO4Oindex> CAREASON_idx { get; set; }
        public stHdrOO4Otbl CAREASON_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return CAREASON_tab;
        }

        public CAREASON()
        {
            // Description is much wider than the rest, with lMaxLen 201 for lPrec 200, so it
            // occupies 9 to 210 and pushes Type to 212. Every type 96 and type 1 column here has
            // lMaxLen one more than lPrec.
            CAREASON_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId = 1, szName = "CAReason", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 200, lBegPos = 9, lEndPos = 210, lMaxLen = 201 },
                new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 212, lEndPos = 220, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "GroupCode", siType = 96, lPrec = 6, lBegPos = 222, lEndPos = 229, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 231, lEndPos = 239, lMaxLen = 8 }
            };

            List<stHdrOO4Oindex> lIdx = new List<stHdrOO4Oindex>();

            // lKeyLen 9 is CAReason's lMaxLen of 7 plus 2.
            lIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "CAREASON",
                siIdxId = 1,
                szName = "CAREASON_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 }
            });

            CAREASON_idx = lIdx;

            // lRecSize 241 is Inactive's lEndPos of 239 plus 2. The only index sits at position 0,
            // hence siPrimaryIdx 0.
            CAREASON_tab = new stHdrOO4Otbl
            {
                szTableName = "CAREASON",
                siNumCol = (short)CAREASON_col.Count,
                lRecSize = 241,
                lBufSize = 250,
                pColumn = CAREASON_col,
                siNumIdx = (short)CAREASON_idx.Count,
                siPrimaryIdx = 0,
                pIndex = CAREASON_idx
            };
        }
    }
}
