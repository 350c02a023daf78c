/*
 * Describes the PCVACC table as literal data: three 8-byte columns, a primary key over the first
 * two, and a table descriptor that points at both lists. GetTableDefn returns that descriptor.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class PCVACC
    {
        public List<stHdrOO4Ocol> PCVACC_col { get; set; }
        public List<stHdrOO4Oindex> PCVACC_idx { get; set; }
        public stHdrOO4Otbl PCVACC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PCVACC_tab;
        }

        public PCVACC()
        {
            // Offsets step by 10, each column's 8 bytes plus a 2-byte gap, so the last column ends
            // at 28 and lRecSize is 30.
            this.PCVACC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PCView", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
            };
            this.PCVACC_idx = new List<stHdrOO4Oindex>();

            // The key spans column ids 1 and 2, so lKeyLen is 2 × (8 + 2) = 20.
            this.PCVACC_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PCVACC",
                siIdxId = 1,
                szName = "PCVACC_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2 }
            });

            // siPrimaryIdx 0 is the primary entry's position in PCVACC_idx.
            this.PCVACC_tab = new stHdrOO4Otbl
            {
                szTableName = "PCVACC",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = this.PCVACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PCVACC_idx
            };
        }
    }
}
