/*
 * Sets out the MTESTREQ table definition: ten columns, a non-unique index on the second column and
 * a unique primary index on the first. The constructor combines them into the table record that
 * GetTableDefn returns. Each offset depends on the widths before it, so changing one lMaxLen
 * shifts every later lBegPos, lEndPos and lRecSize.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class MTESTREQ
    {
        public List<stHdrOO4Ocol> MTESTREQ_col { get; set; }
        public List<stHdrOO4Oindex> MTESTREQ_idx { get; set; }
        public stHdrOO4Otbl MTESTREQ_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return MTESTREQ_tab;
        }

        public MTESTREQ()
        {
            // LOINC (siType 96) has lPrec 7 and lMaxLen 8, that is, lPrec plus 1. RequestDateTime
            // (siType 12) has lPrec 1 but lMaxLen 8.
            MTESTREQ_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "MTestReq", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "MTestOrd", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "RequestNumber", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "LOINC", siType = 96, lPrec = 7, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "RequestDateTime", siType = 12, lPrec = 1, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Status", siType = 1, lPrec = 15, lBegPos = 50, lEndPos = 66, lMaxLen = 16 },
                new stHdrOO4Ocol { siColId = 7, szName = "RelevantClinicalInfo", siType = 1, lPrec = 255, lBegPos = 68, lEndPos = 324, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 8, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 326, lEndPos = 4327, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4329, lEndPos = 4337, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4339, lEndPos = 4347, lMaxLen = 8 }
            };

            MTESTREQ_idx = new List<stHdrOO4Oindex>();
            // siPrimaryIdx counts positions in this list: this index is at position 0 and
            // MTESTREQ_PRIMARY at position 1.
            MTESTREQ_idx.Add(new stHdrOO4Oindex { szTableName = "MTESTREQ", siIdxId = 1, szName = "MTESTREQ_MTESTORDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            MTESTREQ_idx.Add(new stHdrOO4Oindex { szTableName = "MTESTREQ", siIdxId = 2, szName = "MTESTREQ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // Note runs from 326 to 4327, and the record ends at Deleted's 4347 + 2 = 4349 bytes.
            MTESTREQ_tab = new stHdrOO4Otbl { szTableName = "MTESTREQ", siNumCol = 10, lRecSize = 4349, lBufSize = 4378, pColumn = MTESTREQ_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = MTESTREQ_idx };
        }

    }
}
