/*
 * Builds a fixed definition of the PTPERCO table: six column records, three index records and a
 * table record that points at both. The constructor fills the columns first, then the indexes,
 * then the table record, and GetTableDefn returns that record. One composite key lists its columns
 * in a different order from the column list, so key order is set by siColIdxId, not by siColId.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTPERCO
    {
        public List<stHdrOO4Ocol> PTPERCO_col { get; set; }
        public List<stHdrOO4Oindex> PTPERCO_idx { get; set; }
        public stHdrOO4Otbl PTPERCO_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPERCO_tab;
        }
        public PTPERCO()
        {
            // Each column spans lMaxLen bytes from lBegPos to lEndPos, and the next starts two
            // bytes later. For example, PerCond ends at 27 and Patient starts at 29.
            PTPERCO_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "PtPerCo",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "PtPerio",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "PerCond",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 20,
                    lEndPos = 27,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 49,
                    lEndPos = 57,
                    lMaxLen = 8,
                },
            };

            PTPERCO_idx = new List<stHdrOO4Oindex>();
            // The key takes Patient (siColId 4) first and PerCond (siColId 3) second. lKeyLen 19
            // is Patient's lPrec 10 plus PerCond's lMaxLen 7 plus 2.
            PTPERCO_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTPERCO",
                siIdxId = 1,
                szName = "PTPERCO_PATIENTKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[] { 4, 3 }
            });
            // This is the only primary and unique index, at list position 1, which matches the
            // table's siPrimaryIdx.
            PTPERCO_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTPERCO",
                siIdxId = 2,
                szName = "PTPERCO_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Keys on column 2, PtPerio. lKeyLen 10 matches its lPrec.
            PTPERCO_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTPERCO",
                siIdxId = 3,
                szName = "PTPERCO_PTPERIO",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });

            // Set last so that pColumn and pIndex are not null. lRecSize 59 is Audit's lEndPos 57
            // plus 2, and siNumCol 6 and siNumIdx 3 have to be kept equal to the list counts by
            // hand.
            PTPERCO_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTPERCO",
                siNumCol = 6,
                lRecSize = 59,
                lBufSize = 82,
                pColumn = PTPERCO_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTPERCO_idx
            };

        }
    }
}
