/*
 * Defines the CHARTHIS table layout at construction: ten column descriptors, two index
 * descriptors, and a table descriptor that bundles them with record and buffer sizes. The column
 * and index lists are built first because the table descriptor is initialised from those
 * properties. GetTableDefn then returns the finished descriptor unchanged.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{

    public class CHARTHIS
    {
        public List<stHdrOO4Ocol> CHARTHIS_col { get; set; }
        public List<stHdrOO4Oindex> CHARTHIS_idx { get; set; }
        public stHdrOO4Otbl CHARTHIS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return CHARTHIS_tab;
        }
        public CHARTHIS()
        {
            // Offsets chain by lEndPos plus 2: Patient ends at 18, so Chart begins at 20. Chart's
            // type 96 width of 11 is its lPrec 10 plus one. Type 2 columns stay 8 wide whatever
            // their lPrec, as IsIn with lPrec 5 shows.
            this.CHARTHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "ChartHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Chart", siType = 96, lPrec = 10, lBegPos = 20, lEndPos = 31, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 4, szName = "User", siType = 2, lPrec = 10, lBegPos = 33, lEndPos = 41, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "IsIn", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Date", siType = 12, lPrec = 1, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Time", siType = 2, lPrec = 10, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Location", siType = 96, lPrec = 6, lBegPos = 73, lEndPos = 80, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 9, szName = "Reason", siType = 96, lPrec = 40, lBegPos = 82, lEndPos = 123, lMaxLen = 41 },
                new stHdrOO4Ocol { siColId = 10, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 125, lEndPos = 133, lMaxLen = 8 }
            };
            List<stHdrOO4Oindex> newCollectionList = new List<stHdrOO4Oindex>();
            // The date index is listed before the primary one, so the primary index sits at list
            // position 1. This key's length 10 is Date's lMaxLen 8 plus 2.
            newCollectionList.Add(new stHdrOO4Oindex
            {
                szTableName = "CHARTHIS",
                siIdxId = 1,
                szName = "CHARTHIS_DATE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 6 },
            });
            newCollectionList.Add(new stHdrOO4Oindex
            {
                szTableName = "CHARTHIS",
                siIdxId = 2,
                szName = "CHARTHIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            });

            this.CHARTHIS_idx = newCollectionList;
            // siPrimaryIdx 1 must match the zero-based position of CHARTHIS_PRIMARY in the index
            // list, not its siIdxId 2. lRecSize 135 is Audit's lEndPos 133 plus 2.
            this.CHARTHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "CHARTHIS",
                siNumCol = 10,
                lRecSize = 135,
                lBufSize = 178,
                pColumn = CHARTHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CHARTHIS_idx
            };
        }
    }
}
