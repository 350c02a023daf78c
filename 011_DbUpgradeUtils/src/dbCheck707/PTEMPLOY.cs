/*
 * Holds the PTEMPLOY table definition as data: thirteen column records with byte spans, four index
 * records and a table record that links them. The constructor fills the column list, then collects
 * the indexes in a local list before publishing it, then builds the table record from both
 * properties, so that order has to stay. Its columns match the Patient through EndDate columns of
 * PTEMPHIS in type, precision and width, shifted 20 bytes earlier because PtEmpHis and HistoryType
 * are absent.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTEMPLOY
    {
        public List<stHdrOO4Ocol> PTEMPLOY_col { get; set; }
        /// <summary>
        /// The order of the four entries matters: siPrimaryIdx on the table record is the
        /// zero-based position of PTEMPLOY_PRIMARY, the third one added, so it is 2 and must change
        /// if the Add calls are reordered.
        /// </summary>
        public List<stHdrOO4Oindex> PTEMPLOY_idx { get; set; }
        public stHdrOO4Otbl PTEMPLOY_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTEMPLOY_tab;
        }

        public PTEMPLOY()
        {
            // Spans use the same packing as PTEMPHIS: lMaxLen is lEndPos minus lBegPos, and a
            // two-byte gap precedes each next column. For example, Area runs 30 to 35 (5 bytes)
            // and is followed by Tel at 37.
            PTEMPLOY_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Employer",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Primary",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Area",
                    siType = 96,
                    lPrec = 4,
                    lBegPos = 30,
                    lEndPos = 35,
                    lMaxLen = 5
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Tel",
                    siType = 96,
                    lPrec = 8,
                    lBegPos = 37,
                    lEndPos = 46,
                    lMaxLen = 9
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Ext",
                    siType = 1,
                    lPrec = 6,
                    lBegPos = 48,
                    lEndPos = 55,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Occupation",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 57,
                    lEndPos = 88,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 90,
                    lEndPos = 98,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Time",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 100,
                    lEndPos = 108,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 110,
                    lEndPos = 118,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "StationId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 120,
                    lEndPos = 128,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 130,
                    lEndPos = 138,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "EndDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 140,
                    lEndPos = 148,
                    lMaxLen = 8
                }
            };

            List<stHdrOO4Oindex> _PTEMPLOY_idx_tmp = new List<stHdrOO4Oindex>();

            // Non-unique index on Employer alone, referenced by siColId 2 rather than by name.
            _PTEMPLOY_idx_tmp.Add(new stHdrOO4Oindex
            {
                szTableName = "PTEMPLOY",
                siIdxId = 1,
                szName = "PTEMPLOY_EMPLOYER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });

            _PTEMPLOY_idx_tmp.Add(new stHdrOO4Oindex
            {
                szTableName = "PTEMPLOY",
                siIdxId = 2,
                szName = "PTEMPLOY_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // The only entry here with siPrimary and siUnique set. Its composite key of Patient
            // plus Employer is what is marked unique, while the single-column indexes above have
            // siUnique 0.
            _PTEMPLOY_idx_tmp.Add(new stHdrOO4Oindex
            {
                szTableName = "PTEMPLOY",
                siIdxId = 3,
                szName = "PTEMPLOY_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2 }
            });

            // lKeyLen is 20 although column 3 has lPrec 5, so key length here follows 10 per
            // siType 2 key column, not the columns' lPrec.
            _PTEMPLOY_idx_tmp.Add(new stHdrOO4Oindex
            {
                szTableName = "PTEMPLOY",
                siIdxId = 4,
                szName = "PTEMPLOY_PRIMARYFLAGKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 3 }
            });

            PTEMPLOY_idx = _PTEMPLOY_idx_tmp;

            // siNumCol 13 and siNumIdx 4 are literals, not derived from the lists, so they need
            // updating by hand with them. lRecSize 150 is the last lEndPos 148 plus 2, and
            // siPrimaryIdx 2 selects PTEMPLOY_PRIMARY from pIndex.
            PTEMPLOY_tab = new stHdrOO4Otbl
            {
                szTableName = "PTEMPLOY",
                siNumCol = 13,
                lRecSize = 150,
                lBufSize = 202,
                pColumn = PTEMPLOY_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = PTEMPLOY_idx
            };
        }
    }
}
