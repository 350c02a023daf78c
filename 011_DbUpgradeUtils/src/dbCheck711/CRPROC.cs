/*
 * Builds a fixed description of the CRPROC table: two column entries with byte positions, one
 * unique primary index over both columns, and a table entry that bundles them with record and
 * buffer sizes. The constructor fills the column and index lists first and then the table entry
 * that takes them as pColumn and pIndex. If that entry were assigned before the lists, both would
 * still be null.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class CRPROC
    {
        public List<dbCheckShared.stHdrOO4Ocol> CRPROC_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> CRPROC_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl CRPROC_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            // Returns whatever CRPROC_tab holds now, which the public setter lets callers replace.
            return CRPROC_tab;
        }

        public CRPROC()
        {
            // Each column runs lMaxLen bytes from lBegPos to lEndPos, and the next starts 2 bytes
            // later, for example 0..8 and then 10..18.
            CRPROC_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "ConsReq", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
            };

            // lKeyLen 20 is (8+2)+(8+2) for the two key columns. It equals lRecSize because the
            // key covers every column.
            CRPROC_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "CRPROC",
                    siIdxId = 1,
                    szName = "CRPROC_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 1, 2 }
                }
            };

            CRPROC_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "CRPROC",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 22,
                pColumn = CRPROC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CRPROC_idx
            };
        }
    }
}
