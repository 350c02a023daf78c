/*
 * Defines the LABOTRXH table: five columns in a 50-byte record, three indexes, and a header built
 * from those lists. The constructor fills the column and index lists before it creates the header,
 * since the header holds them. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class LABOTRXH
    {
        public List<stHdrOO4Ocol> LABOTRXH_col { get; set; }
        public List<stHdrOO4Oindex> LABOTRXH_idx { get; set; }
        public stHdrOO4Otbl LABOTRXH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns whatever LABOTRXH_tab currently holds. The constructor always sets it, but
            // the public setter lets a caller replace it or set it to null afterwards.
            return LABOTRXH_tab;
        }

        public LABOTRXH()
        {
            LABOTRXH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "LabOTrxH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "LabOrder", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }
            };

            LABOTRXH_idx = new List<stHdrOO4Oindex>();

            // Index entries are added in siIdxId order. Each siColIdxId value is a 1-based
            // siColId, so { 5 } keys on Audit.
            LABOTRXH_idx.Add(new stHdrOO4Oindex {
                szTableName = "LABOTRXH",
                siIdxId = 1,
                szName = "LABOTRXH_AUDIT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 5 }
            });

            LABOTRXH_idx.Add(new stHdrOO4Oindex {
                szTableName = "LABOTRXH",
                siIdxId = 2,
                szName = "LABOTRXH_LABORDER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });

            // lKeyLen counts lMaxLen plus two bytes for each key column. One 8-byte column gives 8
            // + 2 = 10.
            LABOTRXH_idx.Add(new stHdrOO4Oindex {
                szTableName = "LABOTRXH",
                siIdxId = 3,
                szName = "LABOTRXH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // siPrimaryIdx 2 points at the third list entry, LABOTRXH_PRIMARY, whose siIdxId is 3.
            // siNumCol and siNumIdx match the list counts of 5 and 3.
            this.LABOTRXH_tab = new stHdrOO4Otbl 
            {
                szTableName = "LABOTRXH",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = LABOTRXH_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = LABOTRXH_idx
            };
        }
    }
}
