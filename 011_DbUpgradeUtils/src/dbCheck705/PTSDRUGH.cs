/*
 * Describes an eighteen-column table and its three indexes, all assembled in the constructor and
 * exposed through GetTableDefn. The columns repeat PTSDRUG's, with an extra PtSDrug column at
 * position 2. Because of the inserted column, every later column sits ten bytes further on than in
 * PTSDRUG, and Appointment moves from siColId 2 to 3.
 */
namespace DbUpgradeUtils.dbCheck705
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class PTSDRUGH
    {
        public List<stHdrOO4Ocol> PTSDRUGH_col { get; set; }
        public List<stHdrOO4Oindex> PTSDRUGH_idx { get; set; }
        public stHdrOO4Otbl PTSDRUGH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTSDRUGH_tab;
        }

        public PTSDRUGH()
        {
            // Each column begins two bytes after the previous lEndPos, and lMaxLen is the
            // difference of the two positions. Drug spans 30 to 41 for 11 bytes, so AnesUnit
            // begins at 43. Changing any width shifts all later offsets and lRecSize.
            PTSDRUGH_col = new List<stHdrOO4Ocol>
                           {
                               new stHdrOO4Ocol {siColId = 1, szName = "PtSDrugH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                               new stHdrOO4Ocol {siColId = 2, szName = "PtSDrug", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                               new stHdrOO4Ocol {siColId = 3, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                               new stHdrOO4Ocol {siColId = 4, szName = "Drug", siType = 96, lPrec = 10, lBegPos = 30, lEndPos = 41, lMaxLen = 11},
                               new stHdrOO4Ocol {siColId = 5, szName = "AnesUnit", siType = 2, lPrec = 10, lBegPos = 43, lEndPos = 51, lMaxLen = 8},
                               new stHdrOO4Ocol {siColId = 6, szName = "AnesDelv", siType = 2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8},
                               new stHdrOO4Ocol {siColId = 7, szName = "AnesGaug", siType = 2, lPrec = 10, lBegPos = 63, lEndPos = 71, lMaxLen = 8},
                               new stHdrOO4Ocol {siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8},
                               new stHdrOO4Ocol {siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 83, lEndPos = 91, lMaxLen = 8},
                               new stHdrOO4Ocol {siColId = 10, szName = "Order", siType = 2, lPrec = 5, lBegPos = 93, lEndPos = 101, lMaxLen = 8},
                               new stHdrOO4Ocol {siColId = 11, szName = "OtherDrug", siType = 2, lPrec = 10, lBegPos = 103, lEndPos = 111, lMaxLen = 8},
                               new stHdrOO4Ocol {siColId = 12, szName = "Waste", siType = 2, lPrec = 5, lBegPos = 113, lEndPos = 121, lMaxLen = 8},
                               new stHdrOO4Ocol {siColId = 13, szName = "WasteAmount", siType = 2, lPrec = 10, lBegPos = 123, lEndPos = 131, lMaxLen = 8},
                               new stHdrOO4Ocol {siColId = 14, szName = "WasteDeleted", siType = 2, lPrec = 5, lBegPos = 133, lEndPos = 141, lMaxLen = 8},
                               new stHdrOO4Ocol {siColId = 15, szName = "WasteAudit", siType = 2, lPrec = 10, lBegPos = 143, lEndPos = 151, lMaxLen = 8},
                               new stHdrOO4Ocol {siColId = 16, szName = "SDrugHType", siType = 2, lPrec = 5, lBegPos = 153, lEndPos = 161, lMaxLen = 8},
                               new stHdrOO4Ocol {siColId = 17, szName = "IsContinued", siType = 2, lPrec = 5, lBegPos = 163, lEndPos = 171, lMaxLen = 8},
                               new stHdrOO4Ocol {siColId = 18, szName = "ShortName", siType = 1, lPrec = 15, lBegPos = 173, lEndPos = 189, lMaxLen = 16},

                           };

            PTSDRUGH_idx = new List<stHdrOO4Oindex>();
            // Keyed on siColId 3, Appointment. The ids are one-based and follow column order, so
            // PTSDRUG's { 2 } would point at PtSDrug here.
            PTSDRUGH_idx.Add( new stHdrOO4Oindex { szTableName = "PTSDRUGH", siIdxId = 1, szName = "PTSDRUGH_APPTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 } } );
            PTSDRUGH_idx.Add( new stHdrOO4Oindex { szTableName = "PTSDRUGH", siIdxId = 2, szName = "PTSDRUGH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } } );
            // The third index keys on PtSDrug (siColId 2) and is non-unique, so several rows may
            // share one PtSDrug value. lKeyLen 10 again equals that column's lPrec.
            PTSDRUGH_idx.Add( new stHdrOO4Oindex { szTableName = "PTSDRUGH", siIdxId = 3, szName = "PTSDRUGH_PTSDRUGKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } } );

            // lRecSize is ShortName's end plus two (189 + 2 = 191). siPrimaryIdx 1 selects the
            // second list entry, PTSDRUGH_PRIMARY, so reordering the Add calls requires changing
            // it.
            PTSDRUGH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTSDRUGH",
                siNumCol = 18,
                lRecSize = 191,
                lBufSize = 286,
                pColumn = PTSDRUGH_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTSDRUGH_idx
            };

        }

    }
}
