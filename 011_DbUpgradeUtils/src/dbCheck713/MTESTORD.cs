/*
 * Defines the MTESTORD table layout: eight columns and three indexes, bundled into a table record
 * in the constructor and returned by GetTableDefn. Here the primary index comes last in the index
 * list, so siPrimaryIdx points at its position there and not at the front.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class MTESTORD
    {
        public List<stHdrOO4Ocol> MTESTORD_col { get; set; }
        public List<stHdrOO4Oindex> MTESTORD_idx { get; set; }
        public stHdrOO4Otbl MTESTORD_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return MTESTORD_tab;
        }

        public MTESTORD()
        {
            // siType 2 columns keep lMaxLen 8 whether lPrec is 10 or 5, as Patient and Deleted
            // show. OrderNumber is siType 1 with lPrec 255, so it takes 256 bytes.
            MTESTORD_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "MTestOrd", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "OrderNumber", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 4, szName = "OrderProviderNPI", siType = 1, lPrec = 10, lBegPos = 278, lEndPos = 289, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 5, szName = "OrderProviderLast", siType = 1, lPrec = 30, lBegPos = 291, lEndPos = 322, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 6, szName = "OrderProviderFirst", siType = 1, lPrec = 30, lBegPos = 324, lEndPos = 355, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 357, lEndPos = 365, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 367, lEndPos = 375, lMaxLen = 8 }
            };

            MTESTORD_idx = new List<stHdrOO4Oindex>();
            // A single 256-byte column gives lKeyLen 256 + 2 = 258, the longest key in these
            // tables.
            MTESTORD_idx.Add(new stHdrOO4Oindex { szTableName = "MTESTORD", siIdxId = 1, szName = "MTESTORD_ORDERNUMBERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen =    258, siColIdxId = new short[] { 3 } });
            MTESTORD_idx.Add(new stHdrOO4Oindex { szTableName = "MTESTORD", siIdxId = 2, szName = "MTESTORD_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // siIdxId 3 sits at list position 2, the value siPrimaryIdx carries below.
            MTESTORD_idx.Add(new stHdrOO4Oindex { szTableName = "MTESTORD", siIdxId = 3, szName = "MTESTORD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // lRecSize 377 is Deleted's lEndPos 375 plus 2. siNumCol 8 and siNumIdx 3 match the
            // list lengths.
            MTESTORD_tab = new stHdrOO4Otbl { szTableName = "MTESTORD", siNumCol = 8, lRecSize = 377, lBufSize = 402, pColumn = MTESTORD_col, siNumIdx = 3, siPrimaryIdx = 2, pIndex = MTESTORD_idx };
        }

    }
}
