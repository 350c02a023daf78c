/*
 * Defines the LABPTOUT table: four columns in a 516-byte record, two indexes, and a header that
 * refers to both lists. The constructor builds these in that order, and GetTableDefn returns the
 * header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class LABPTOUT
    {
        public List<stHdrOO4Ocol> LABPTOUT_col { get; set; }
        public List<stHdrOO4Oindex> LABPTOUT_idx { get; set; }
        public stHdrOO4Otbl LABPTOUT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LABPTOUT_tab;
        }

        public LABPTOUT()
        {
            // CONTENT spans 20 to 504, an lMaxLen of 484. That moves Audit to 506..514 and ends
            // the record at 516. Resizing CONTENT means shifting Audit's offsets and lRecSize by
            // the same amount.
            LABPTOUT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "LabPrintOut", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "LabOrder", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 20, lEndPos = 504, lMaxLen = 484 },
                new stHdrOO4Ocol { siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 506, lEndPos = 514, lMaxLen = 8 }
            };

            LABPTOUT_idx = new List<stHdrOO4Oindex>();

            LABPTOUT_idx.Add(new stHdrOO4Oindex {
                szTableName = "LABPTOUT",
                siIdxId = 1,
                szName = "LABPTOUT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // This entry has no key columns: siFldsInKey, lKeyLen and the siColIdxId length are
            // all 0, while siUnique is still 1.
            LABPTOUT_idx.Add(new stHdrOO4Oindex {
                szTableName = "LABPTOUT",
                siIdxId = 2,
                szName = "SYS_IL0000035067C00003$$",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 0,
                lKeyLen = 0,
                siColIdxId = new short[] { }
            });

            // siPrimaryIdx 0 matches LABPTOUT_PRIMARY being the first entry in LABPTOUT_idx.
            // lRecSize 516 is Audit's lEndPos, 514, plus two.
            this.LABPTOUT_tab = new stHdrOO4Otbl 
            {
                szTableName = "LABPTOUT",
                siNumCol = 4,
                lRecSize = 516,
                lBufSize = 530,
                pColumn = LABPTOUT_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = LABPTOUT_idx
            };
        }
    }
}
