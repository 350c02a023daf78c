/*
 * Builds the fixed layout of a table named APPTRECL: two column descriptors, a primary index on
 * both columns and a secondary index on PtRecall, then a table descriptor built from those lists,
 * which GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class APPTRECL
    {
        public List<stHdrOO4Ocol> APPTRECL_col { get; set; }
        public List<stHdrOO4Oindex> APPTRECL_idx { get; set; }
        public stHdrOO4Otbl APPTRECL_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return APPTRECL_tab; }

        public APPTRECL()
        {
            APPTRECL_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol() { siColId = 1, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "PtRecall", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            };

            List<stHdrOO4Oindex> indices = new List<stHdrOO4Oindex>();
            // The unique key is the Appointment and PtRecall pair; lKeyLen is (8 + 2) + (8 + 2) =
            // 20.
            indices.Add(new stHdrOO4Oindex() { szTableName = "APPTRECL", siIdxId = 1, szName = "APPTRECL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });
            // Non-unique index on PtRecall alone, so lKeyLen is 8 + 2 = 10.
            indices.Add(new stHdrOO4Oindex() { szTableName = "APPTRECL", siIdxId = 2, szName = "APPTRECL_PTRECALL", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });

            APPTRECL_idx = indices;

            // lRecSize 20 is PtRecall's lEndPos of 18 plus 2, equal to the primary lKeyLen because
            // that key spans both columns. The primary index comes first in the list, so
            // siPrimaryIdx is 0.
            APPTRECL_tab = new stHdrOO4Otbl()
            {
                szTableName = "APPTRECL",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 26,
                pColumn = APPTRECL_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = APPTRECL_idx
            };
        }
    }
}
