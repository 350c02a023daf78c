/*
 * Holds the PRESCRIH table definition as data. The constructor builds forty column descriptors,
 * three index descriptors and a table header that refers to both lists, and GetTableDefn returns
 * that header. From Prescription onward the columns match the PRESCRIP class in order, type and
 * size, but a leading PrescripH column pushes each of them 10 bytes further into the record.
 * Counts, offsets and sizes are literals, not computed values. Any change to a column has to be
 * carried through the later offsets, the index column ids and the header totals by hand.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class PRESCRIH
    {

        /// <summary>
        /// siColId runs from 1 to 40 in list order, and index entries use these ids to name their
        /// key columns.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> PRESCRIH_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PRESCRIH_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PRESCRIH_tab { get; set; }

        /// <summary>
        /// Returns whatever PRESCRIH_tab holds now. The setter is public, so a caller that replaces
        /// the property changes what later calls return.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PRESCRIH_tab;
        }

        // ************************* MANUAL SECTION *************************
        #region MANUAL
        #endregion

        public PRESCRIH()
        {

            // Offsets chain together: each lBegPos is the previous lEndPos plus 2, and lEndPos is
            // lBegPos plus lMaxLen. For example, Provider ends at 61, so DrugDescription begins at
            // 63 and ends at 63 + 101 = 164, and Dose then begins at 166. For siType 1 and 96
            // columns, lMaxLen is lPrec plus 1 (Provider's 10 gives 11). Every siType 2 and 12
            // column has lMaxLen 8, whatever its lPrec.
            PRESCRIH_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol{ siColId = 1, szName = "PrescripH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 2, szName = "Prescription", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 5, szName = "Practice", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 6, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 50, lEndPos = 61, lMaxLen = 11 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 7, szName = "DrugDescription", siType = 1, lPrec = 100, lBegPos = 63, lEndPos = 164, lMaxLen = 101 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 8, szName = "Dose", siType = 1, lPrec = 25, lBegPos = 166, lEndPos = 192, lMaxLen = 26 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 9, szName = "DrugFrqDesc", siType = 1, lPrec = 250, lBegPos = 194, lEndPos = 445, lMaxLen = 251 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 10, szName = "Total", siType = 1, lPrec = 7, lBegPos = 447, lEndPos = 455, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 11, szName = "Refills", siType = 2, lPrec = 5, lBegPos = 457, lEndPos = 465, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 12, szName = "Note", siType = 1, lPrec = 100, lBegPos = 467, lEndPos = 568, lMaxLen = 101 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 13, szName = "IsPhoned", siType = 2, lPrec = 5, lBegPos = 570, lEndPos = 578, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 14, szName = "Area", siType = 96, lPrec = 4, lBegPos = 580, lEndPos = 585, lMaxLen = 5 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 15, szName = "Telephone", siType = 96, lPrec = 8, lBegPos = 587, lEndPos = 596, lMaxLen = 9 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 16, szName = "Pharmacy", siType = 1, lPrec = 50, lBegPos = 598, lEndPos = 649, lMaxLen = 51 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 17, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 651, lEndPos = 659, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 18, szName = "ApprovalUser", siType = 2, lPrec = 10, lBegPos = 661, lEndPos = 669, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 19, szName = "ApprovalDate", siType = 12, lPrec = 1, lBegPos = 671, lEndPos = 679, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 20, szName = "IsVoided", siType = 2, lPrec = 5, lBegPos = 681, lEndPos = 689, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 21, szName = "VoidReason", siType = 1, lPrec = 50, lBegPos = 691, lEndPos = 742, lMaxLen = 51 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 22, szName = "VoidAudit", siType = 2, lPrec = 10, lBegPos = 744, lEndPos = 752, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 23, szName = "VoidAppUser", siType = 2, lPrec = 10, lBegPos = 754, lEndPos = 762, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 24, szName = "Reference", siType = 1, lPrec = 30, lBegPos = 764, lEndPos = 795, lMaxLen = 31 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 25, szName = "Custom1", siType = 96, lPrec = 6, lBegPos = 797, lEndPos = 804, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 26, szName = "Custom2", siType = 96, lPrec = 6, lBegPos = 806, lEndPos = 813, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 27, szName = "IsFaxed", siType = 2, lPrec = 5, lBegPos = 815, lEndPos = 823, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 28, szName = "FaxArea", siType = 96, lPrec = 4, lBegPos = 825, lEndPos = 830, lMaxLen = 5 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 29, szName = "FaxPhone", siType = 96, lPrec = 8, lBegPos = 832, lEndPos = 841, lMaxLen = 9 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 30, szName = "Drug", siType = 96, lPrec = 10, lBegPos = 843, lEndPos = 854, lMaxLen = 11 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 31, szName = "PrescripType", siType = 2, lPrec = 5, lBegPos = 856, lEndPos = 864, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 32, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 866, lEndPos = 874, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 33, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 876, lEndPos = 884, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 34, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 886, lEndPos = 894, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 35, szName = "eRxSyncAudit", siType = 2, lPrec = 10, lBegPos = 896, lEndPos = 904, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 36, szName = "RxNorm", siType = 1, lPrec = 8, lBegPos = 906, lEndPos = 915, lMaxLen = 9 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 37, szName = "RcopiaID", siType = 1, lPrec = 32, lBegPos = 917, lEndPos = 950, lMaxLen = 33 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 38, szName = "DrugSchedule", siType = 1, lPrec = 30, lBegPos = 952, lEndPos = 983, lMaxLen = 31 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 39, szName = "IsSentEDI", siType = 2, lPrec = 5, lBegPos = 985, lEndPos = 993, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 40, szName = "IsPrinted", siType = 2, lPrec = 5, lBegPos = 995, lEndPos = 1003, lMaxLen = 8 },
            };

            // Entries are added in siIdxId order. The header's siPrimaryIdx is the zero-based
            // position of the primary entry in this list, so reordering these Add calls means
            // changing siPrimaryIdx too.
            PRESCRIH_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // siColIdxId holds siColId values, not list positions: 3 is Patient here, and the next
            // entry's 2 is Prescription. Inserting a column ahead of them renumbers siColId, and
            // these ids must follow.
            PRESCRIH_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "PRESCRIH", siIdxId = 1, szName = "PRESCRIH_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 } });
            PRESCRIH_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "PRESCRIH", siIdxId = 2, szName = "PRESCRIH_PRESCRIPTION", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // The primary key is column 1, PrescripH. As the third entry it sits at position 2,
            // which is the value given to siPrimaryIdx below.
            PRESCRIH_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "PRESCRIH", siIdxId = 3, szName = "PRESCRIH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }); // Primary index

            // siNumCol 40 and siNumIdx 3 repeat the list counts. lRecSize 1005 is IsPrinted's
            // lEndPos (1003) plus 2, the same two-byte step used between columns. lBufSize is a
            // separate literal that nothing in this class derives.
            PRESCRIH_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PRESCRIH",
                siNumCol = 40,
                lRecSize = 1005,
                lBufSize = 1146,
                pColumn = PRESCRIH_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = PRESCRIH_idx
            };
        }
    }
}
