/*
 * Describes a five-column table layout and its three indexes as constant data. The constructor
 * builds the columns, then the indexes, then the table record linking them, which GetTableDefn
 * returns unchanged.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class LABOTRXH
    {
        public List<stHdrOO4Ocol> LABOTRXH_col { get; set; }
        public List<stHdrOO4Oindex> LABOTRXH_idx { get; set; }
        public stHdrOO4Otbl LABOTRXH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LABOTRXH_tab;
        }

        public LABOTRXH()
        {
            // Five slots of eight bytes each, with a two-byte gap between them: slot n starts at
            // 10 × (n − 1), so Audit, the fifth, runs 40–48.
            LABOTRXH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "LabOTrxH",
                    siType = 0x2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "LabOrder",
                    siType = 0x2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "OrigRecNo",
                    siType = 0x2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Deleted",
                    siType = 0x2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol { siColId = 5, szName = "Audit", siType = 0x2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
            };

            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();

            // Index ids run 1 to 3 in list order. This first one keys on siColId 5 (Audit), not on
            // list position 5.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "LABOTRXH",
                siIdxId = 1,
                szName = "LABOTRXH_AUDIT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 5 }
            });

            // A single-column key over LabOrder, siColId 2; lKeyLen 10 is its lMaxLen 8 plus the
            // two-byte gap.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "LABOTRXH",
                siIdxId = 2,
                szName = "LABOTRXH_LABORDER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });

            // The primary key is listed third, which is why the table record below sets
            // siPrimaryIdx to 2: that field counts list positions from zero.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "LABOTRXH",
                siIdxId = 3,
                szName = "LABOTRXH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] {1}
            });

            LABOTRXH_idx = idx;

            // siNumCol 5 and siNumIdx 3 repeat the list counts and are not computed, so adding a
            // column or index means updating them as well. lRecSize 50 is the last lEndPos 48 plus
            // 2.
            LABOTRXH_tab = new stHdrOO4Otbl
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
