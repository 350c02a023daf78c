/*
 * Builds an in-memory description of the LABOTRXH table. The constructor first lists five columns,
 * each in a ten-byte stride. It then lists three index entries, two single-column lookups and a
 * primary key, each naming its columns by siColId. Last it wraps both lists, with counts and
 * sizes, in a table entry that GetTableDefn returns. The lists must exist before the table entry
 * is made, which the constructor's order ensures.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class LABOTRXH
    {
        /// <summary>
        /// The columns start at 0, 10, 20, 30 and 40, because each slot is lMaxLen 8 plus two bytes
        /// of gap.
        /// </summary>
        public List<stHdrOO4Ocol> LABOTRXH_col { get; set; }
        public List<stHdrOO4Oindex> LABOTRXH_idx { get; set; }
        public stHdrOO4Otbl LABOTRXH_tab { get; set; }

        /// <summary>
        /// Returns the current LABOTRXH_tab as is, with no copy or rebuild.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABOTRXH_tab;
        }
        public LABOTRXH()
        {
            LABOTRXH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Column 1 is the one the primary key below uses; its id is what siColIdxId {
                    // 1 } refers to.
                    siColId =         1,
                    szName =         "LabOTrxH",
                    siType =       2,
                    lPrec =        10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId =         2,
                    szName =         "LabOrder",
                    siType =       2,
                    lPrec =        10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId =         3,
                    szName =         "OrigRecNo",
                    siType =       2,
                    lPrec =        10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId =         4,
                    szName =         "Deleted",
                    siType =       2,
                    lPrec =        5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId =         5,
                    szName =         "Audit",
                    siType =       2,
                    lPrec =        10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                }
            };
            // The order of adds sets list positions, and siPrimaryIdx in the table entry depends
            // on them. Inserting an index before LABOTRXH_PRIMARY means that number has to move
            // too.
            LABOTRXH_idx = new List<stHdrOO4Oindex>();
            // siColIdxId { 5 } is Audit by its siColId, the last column.
            LABOTRXH_idx.Add(new stHdrOO4Oindex()
            {
                szTableName =        "LABOTRXH",
                siIdxId =        1,
                szName =        "LABOTRXH_AUDIT",
                siPrimary =        0,
                siUnique =        0,
                siFldsInKey =        1,
                lKeyLen =        10,
                siColIdxId = new short[] { 5 }
            });
            // Points at column id 2, LabOrder; lKeyLen 10 is its lMaxLen 8 plus two.
            LABOTRXH_idx.Add(new stHdrOO4Oindex()
            {
                szTableName =        "LABOTRXH",
                siIdxId =        2,
                szName =        "LABOTRXH_LABORDER",
                siPrimary =        0,
                siUnique =        0,
                siFldsInKey =        1,
                lKeyLen =        10,
                siColIdxId = new short[] { 2 }
            });
            // The only entry with siPrimary and siUnique set; its siIdxId 3 is one past its
            // zero-based list position 2.
            LABOTRXH_idx.Add(new stHdrOO4Oindex()
            {
                szTableName =        "LABOTRXH",
                siIdxId =        3,
                szName =        "LABOTRXH_PRIMARY",
                siPrimary =        1,
                siUnique =        1,
                siFldsInKey =        1,
                lKeyLen =        10,
                siColIdxId = new short[] { 1 }
            });
            // siNumCol 5 and siNumIdx 3 repeat the list counts and are set by hand, so adding a
            // column or index means updating them. lRecSize 50 is Audit's lEndPos 48 plus two.
            LABOTRXH_tab = new stHdrOO4Otbl()
            {
                szTableName =        "LABOTRXH",
                siNumCol =        5,
                lRecSize =        50,
                lBufSize =        74,
                pColumn = LABOTRXH_col,
                siNumIdx =        3,
                siPrimaryIdx =        2,
                pIndex = LABOTRXH_idx
            };
        }
    }
}
