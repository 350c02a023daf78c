/*
 * Holds the stored layout of three tables, PAT2HIS, PATACCES and PATEMPLATE, built from the schema
 * record types in dbCheckShared. Each class fills its column list, then its index list, then a
 * table record that points at both lists, all inside the constructor. GetTableDefn therefore
 * returns a complete definition as soon as an instance exists. The counts and sizes in each table
 * record are typed in by hand, so they must be kept in step with the lists whenever a column or
 * index changes.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    #region PAT2HIS

    public class PAT2HIS
    {
        /// <summary>
        /// The setters are public, but PAT2HIS_tab keeps the list objects assigned in the
        /// constructor, so a list replaced later is not seen through GetTableDefn.
        /// </summary>
        public List<stHdrOO4Ocol> PAT2HIS_col { get; set; }
        public List<stHdrOO4Oindex> PAT2HIS_idx { get; set; }
        public stHdrOO4Otbl PAT2HIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PAT2HIS_tab;
        }

        public PAT2HIS()
        {
            // Each column starts two positions past the previous column's lEndPos, and lEndPos =
            // lBegPos + lMaxLen. For example, Pat2His runs from 0 to 8 and HistoryType starts at
            // 10. For siType 96 columns lMaxLen is lPrec + 1, so LastName has lPrec 31 and lMaxLen
            // 32.
            PAT2HIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1,   szName = "Pat2His",    siType = 2,   lPrec = 10,  lBegPos = 0,   lEndPos = 8,   lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2,   szName = "HistoryType",siType = 2,   lPrec = 5,   lBegPos = 10,  lEndPos = 18,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3,   szName = "Auto",       siType = 2,   lPrec = 10,  lBegPos = 20,  lEndPos = 28,  lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 4,   szName = "ChartId",    siType = 96,  lPrec = 15,  lBegPos = 30,  lEndPos = 46,  lMaxLen = 16},
                new stHdrOO4Ocol {siColId = 5,   szName = "LastName",   siType = 96,  lPrec = 31,  lBegPos = 48,  lEndPos = 80,  lMaxLen = 32},
                new stHdrOO4Ocol {siColId = 6,   szName = "FirstName",  siType = 96,  lPrec = 31,  lBegPos = 82,  lEndPos = 114, lMaxLen = 32},
                new stHdrOO4Ocol {siColId = 7,   szName = "MidName",    siType = 96,  lPrec = 31,  lBegPos = 116, lEndPos = 148, lMaxLen = 32},
                new stHdrOO4Ocol {siColId = 8,   szName = "Status",     siType = 2,   lPrec = 10,  lBegPos = 150, lEndPos = 158, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 9,   szName = "User",       siType = 2,   lPrec = 10,  lBegPos = 160, lEndPos = 168, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 10,  szName = "PtxPId",     siType = 2,   lPrec = 10,  lBegPos = 170, lEndPos = 178, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 11,  szName = "ToothState", siType = 96,  lPrec = 32,  lBegPos = 180, lEndPos = 213, lMaxLen = 33},
                new stHdrOO4Ocol {siColId = 12,  szName = "PermanentState", siType = 96, lPrec = 32, lBegPos = 215, lEndPos = 248, lMaxLen = 33},
                new stHdrOO4Ocol {siColId = 13,  szName = "PrimaryState",   siType = 96, lPrec = 32, lBegPos = 250, lEndPos = 283, lMaxLen = 33},
                new stHdrOO4Ocol {siColId = 14,  szName = "Date",       siType = 12,  lPrec = 1,   lBegPos = 285, lEndPos = 293, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 15,  szName = "StationId",  siType = 2,   lPrec = 10,  lBegPos = 295, lEndPos = 303, lMaxLen = 8}
            };

            var lIdx = new List<stHdrOO4Oindex>();
            // siColIdxId holds siColId values, so this index keys on Auto. In this file lKeyLen
            // equals the sum of lMaxLen + 2 over the key columns, here 8 + 2 = 10.
            lIdx.Add(new stHdrOO4Oindex { szTableName = "PAT2HIS", siIdxId = 1, szName = "PAT2HIS_AUTO",
                siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 3 } });
            // This index is added second, so its zero-based list position, which siPrimaryIdx
            // uses, is 1 even though its siIdxId is 2.
            lIdx.Add(new stHdrOO4Oindex { szTableName = "PAT2HIS", siIdxId = 2, szName = "PAT2HIS_PRIMARY",
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 1 } });

            PAT2HIS_idx = lIdx;
            // siNumCol and siNumIdx repeat the list counts, 15 and 2. lRecSize is the last lEndPos
            // plus 2, 303 + 2 = 305. pColumn and pIndex refer to the same list objects as the
            // properties above.
            PAT2HIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PAT2HIS", siNumCol = 15, lRecSize = 305, lBufSize = 354,
                pColumn = PAT2HIS_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = PAT2HIS_idx
            };
        }
    }
    #endregion

    #region PATACCES

    public class PATACCES
    {
        public List<stHdrOO4Ocol> PATACCES_col { get; set; }
        public List<stHdrOO4Oindex> PATACCES_idx { get; set; }
        public stHdrOO4Otbl PATACCES_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PATACCES_tab;
        }

        public PATACCES()
        {
            // The same layout rule applies here: PatType has lPrec 6 and lMaxLen 7, so it ends at
            // 7 and SLevel starts at 9.
            PATACCES_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1,   szName = "PatType",        siType = 96,  lPrec = 6,  lBegPos = 0,  lEndPos = 7,  lMaxLen = 7},
                new stHdrOO4Ocol {siColId = 2,   szName = "SLevel",         siType = 2,   lPrec = 10, lBegPos = 9,  lEndPos = 17, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3,   szName = "Patients",       siType = 2,   lPrec = 5,  lBegPos = 19, lEndPos = 27, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 4,   szName = "AddTxs",         siType = 2,   lPrec = 5,  lBegPos = 29, lEndPos = 37, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 5,   szName = "MultiProcedure", siType = 2,   lPrec = 5,  lBegPos = 39, lEndPos = 47, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 6,   szName = "AddFees",        siType = 2,   lPrec = 5,  lBegPos = 49, lEndPos = 57, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 7,   szName = "Reporting",      siType = 2,   lPrec = 5,  lBegPos = 59, lEndPos = 67, lMaxLen = 8}
            };

            var lIdx = new List<stHdrOO4Oindex>();
            // A two-column key on PatType, then SLevel. lKeyLen follows the same sum as PAT2HIS:
            // (7 + 2) + (8 + 2) = 19.
            lIdx.Add(new stHdrOO4Oindex { szTableName = "PATACCES", siIdxId = 1, szName = "PATACCES_PRIMARY",
                siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19,
                siColIdxId = new short[] { 1, 2 } });

            PATACCES_idx = lIdx;
            // The only index sits at list position 0, hence siPrimaryIdx = 0. lRecSize is the last
            // lEndPos plus 2, 67 + 2 = 69.
            PATACCES_tab = new stHdrOO4Otbl
            {
                szTableName = "PATACCES", siNumCol = 7, lRecSize = 69, lBufSize = 106,
                pColumn = PATACCES_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PATACCES_idx
            };
        }
    }
    #endregion

    #region PATEMPLATE

    public class PATEMPLATE
    {
        public List<stHdrOO4Ocol> PATEMPLATE_col { get; set; }
        public List<stHdrOO4Oindex> PATEMPLATE_idx { get; set; }
        public stHdrOO4Otbl PATEMPLATE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PATEMPLATE_tab;
        }

        public PATEMPLATE()
        {
            // Each siType 112 column here spans 484 positions. PATEMPLATENAME keeps the lPrec + 1
            // rule, with lPrec 256 and lMaxLen 257, and the two-position gap still holds, for
            // example HTML ends at 494 and CSS starts at 496.
            PATEMPLATE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1,  szName = "PATEMPLATEID",        siType = 2,   lPrec = 0,   lBegPos = 0,    lEndPos = 8,    lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2,  szName = "PATEMPLATEHTML",      siType = 112, lPrec = 1,   lBegPos = 10,   lEndPos = 494,  lMaxLen = 484},
                new stHdrOO4Ocol {siColId = 3,  szName = "PATEMPLATECSS",       siType = 112, lPrec = 1,   lBegPos = 496,  lEndPos = 980,  lMaxLen = 484},
                new stHdrOO4Ocol {siColId = 4,  szName = "PATEMPLATEJS",        siType = 112, lPrec = 1,   lBegPos = 982,  lEndPos = 1466, lMaxLen = 484},
                new stHdrOO4Ocol {siColId = 5,  szName = "PATEMPLATENAME",      siType = 1,   lPrec = 256,  lBegPos = 1468,  lEndPos = 1725, lMaxLen = 257},
                new stHdrOO4Ocol {siColId = 6,  szName = "PATEMPLATELOGICCSS",  siType = 112, lPrec = 1,   lBegPos = 1727, lEndPos = 2211, lMaxLen = 484}
            };

            var lIdx = new List<stHdrOO4Oindex>();
            // Keys on PATEMPLATEID. lKeyLen is 8 + 2 = 10, taken from lMaxLen even though that
            // column's lPrec is 0.
            lIdx.Add(new stHdrOO4Oindex { szTableName = "PATEMPLATE", siIdxId = 1, szName = "PATEMPLATE_PRIMARY",
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 1 } });

            PATEMPLATE_idx = lIdx;
            // lRecSize is 2211 + 2 = 2213, and siPrimaryIdx = 0 points at the single index in the
            // list.
            PATEMPLATE_tab = new stHdrOO4Otbl
            {
                szTableName = "PATEMPLATE", siNumCol = 6, lRecSize = 2213, lBufSize = 2230,
                pColumn = PATEMPLATE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PATEMPLATE_idx
            };
        }
    }
    #endregion
}
