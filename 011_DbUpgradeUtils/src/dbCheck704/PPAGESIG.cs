/*
 * Describes the PPAGESIG table, with four columns and one index, as descriptor objects. The
 * constructor assembles them and GetTableDefn returns them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Definition of the PPAGESIG table (DB 7.04)
    /// </summary>
    public class PPAGESIG
    {
        public List<stHdrOO4Ocol> PPAGESIG_col { get; set; }
        public List<stHdrOO4Oindex> PPAGESIG_idx { get; set; }
        public stHdrOO4Otbl PPAGESIG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PPAGESIG_tab;
        }

        public PPAGESIG()
        {
            // Signee and Name are siType 1, and each has lMaxLen one above lPrec (31 and 61). Name
            // spans 43 to 104, and PtSig starts two later at 106.
            this.PPAGESIG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PPage", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 2, szName = "Signee", siType = 1, lPrec = 30L, lBegPos = 10L, lEndPos = 41L, lMaxLen = 31L },
                new stHdrOO4Ocol { siColId = 3, szName = "Name", siType = 1, lPrec = 60L, lBegPos = 43L, lEndPos = 104L, lMaxLen = 61L },
                new stHdrOO4Ocol { siColId = 4, szName = "PtSig", siType = 2, lPrec = 10L, lBegPos = 106L, lEndPos = 114L, lMaxLen = 8L }
            };

            // The only index is the primary key over PPage and PtSig. These are two 8-byte
            // columns, giving lKeyLen (8+2) × 2 = 20.
            this.PPAGESIG_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "PPAGESIG",
                    siIdxId = 1,
                    szName = "PPAGESIG_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20L,
                    siColIdxId = new short[] { 1, 4 }
                }
            };

            // With a single index, siPrimaryIdx 0 is that index's position in pIndex. lRecSize 116
            // is PtSig's lEndPos of 114 plus two, and siNumCol 4 matches the column list.
            this.PPAGESIG_tab = new stHdrOO4Otbl
            {
                szTableName = "PPAGESIG",
                siNumCol = 4,
                lRecSize = 116L,
                lBufSize = 122L,
                pColumn = this.PPAGESIG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PPAGESIG_idx
            };
        }
    }
}
