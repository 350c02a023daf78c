/*
 * Builds the fixed record layout of a 39-column table, with four index entries and a header
 * holding counts and sizes, all set once in the constructor and returned by GetTableDefn. Column
 * offsets are packed from 0, each starting two bytes after the previous end, so the last column
 * ends at 993 and the record size is 995. Besides the primary key on column 1 and a patient key on
 * column 2, two more keys cover columns 34 and 36; PRESCRIH, whose columns 2 to 40 match these,
 * indexes neither of those.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Each new instance creates fresh column and index lists and keeps nothing else, so instances
    /// share no state.
    /// </summary>
    public class PRESCRIP
    {
        public List<stHdrOO4Ocol> PRESCRIP_col { get; set; }  // column definition
        public List<stHdrOO4Oindex> PRESCRIP_idx { get; set; }   // index defintion
        public stHdrOO4Otbl PRESCRIP_tab { get; set; }          // table header

        /// <summary>
        /// Returns whatever PRESCRIP_tab currently holds; it does no lookup or rebuilding.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PRESCRIP_tab;
        }
        /// <summary>
        /// The lists have to exist before the header is initialized, since the header reads them
        /// from the properties; building the header first would leave pColumn and pIndex null.
        /// </summary>
        public PRESCRIP()
        {
            PRESCRIP_col = new List<stHdrOO4Ocol>();
            // Column 1 starts at offset 0; lMaxLen 8 equals lEndPos minus lBegPos, a rule every
            // column in the list keeps.
            PRESCRIP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = "Prescription",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            });
            PRESCRIP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = "Patient",
                siType = 2,
                lPrec = 10,
                lBegPos = 10,
                lEndPos = 18,
                lMaxLen = 8
            });
            // Type 12 entries (columns 3, 18, 31 and 32) all use lPrec 1 and 8 bytes.
            PRESCRIP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = "Date",
                siType = 12,
                lPrec = 1,
                lBegPos = 20,
                lEndPos = 28,
                lMaxLen = 8
            });
            PRESCRIP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 4,
                szName = "Practice",
                siType = 2,
                lPrec = 5,
                lBegPos = 30,
                lEndPos = 38,
                lMaxLen = 8
            });
            // Provider shows the type 96 sizing: lPrec 10 plus 1 gives lMaxLen 11, so it ends at
            // 40 + 11 = 51 and the next column starts at 53.
            PRESCRIP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 5,
                szName = "Provider",
                siType = 96,
                lPrec = 10,
                lBegPos = 40,
                lEndPos = 51,
                lMaxLen = 11
            });
            // DrugDescription takes 101 bytes from lPrec 100, ending at 154, so Dose begins at
            // 156.
            PRESCRIP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 6,
                szName = "DrugDescription",
                siType = 1,
                lPrec = 100,
                lBegPos = 53,
                lEndPos = 154,
                lMaxLen = 101
            });
            PRESCRIP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 7,
                szName = "Dose",
                siType = 1,
                lPrec = 25,
                lBegPos = 156,
                lEndPos = 182,
                lMaxLen = 26
            });
            // lPrec 250 plus 1 gives 251 bytes, from 184 to 435; a change here moves every later
            // offset and lRecSize.
            PRESCRIP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 8,
                szName = "DrugFrqDesc",
                siType = 1,
                lPrec = 250,
                lBegPos = 184,
                lEndPos = 435,
                lMaxLen = 251
            });
            // A type 1 column can be as short as a type 2 one: lPrec 7 plus 1 gives the same 8
            // bytes as Refills, which is type 2 with lPrec 5.
            PRESCRIP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 9,
                szName = "Total",
                siType = 1,
                lPrec = 7,
                lBegPos = 437,
                lEndPos = 445,
                lMaxLen = 8
            });
            PRESCRIP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 10,
                szName = "Refills",
                siType = 2,
                lPrec = 5,
                lBegPos = 447,
                lEndPos = 455,
                lMaxLen = 8
            });
            PRESCRIP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 11,
                szName = "Note",
                siType = 1,
                lPrec = 100,
                lBegPos = 457,
                lEndPos = 558,
                lMaxLen = 101
            });
            PRESCRIP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 12,
                szName = "IsPhoned",
                siType = 2,
                lPrec = 5,
                lBegPos = 560,
                lEndPos = 568,
                lMaxLen = 8
            });
            // Type 96 with lPrec 4 is 5 bytes (570 to 575); Telephone follows at 577 with lPrec 8
            // and 9 bytes.
            PRESCRIP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 13,
                szName = "Area",
                siType = 96,
                lPrec = 4,
                lBegPos = 570,
                lEndPos = 575,
                lMaxLen = 5
            });
            PRESCRIP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 14,
                szName = "Telephone",
                siType = 96,
                lPrec = 8,
                lBegPos = 577,
                lEndPos = 586,
                lMaxLen = 9
            });
            // lPrec 50 gives 51 bytes, 588 to 639; VoidReason at column 20 has the same size.
            PRESCRIP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 15,
                szName = "Pharmacy",
                siType = 1,
                lPrec = 50,
                lBegPos = 588,
                lEndPos = 639,
                lMaxLen = 51
            });
            PRESCRIP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 16,
                szName = "Audit",
                siType = 2,
                lPrec = 10,
                lBegPos = 641,
                lEndPos = 649,
                lMaxLen = 8
            });
            PRESCRIP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 17,
                szName = "ApprovalUser",
                siType = 2,
                lPrec = 10,
                lBegPos = 651,
                lEndPos = 659,
                lMaxLen = 8
            });
            PRESCRIP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 18,
                szName = "ApprovalDate",
                siType = 12,
                lPrec = 1,
                lBegPos = 661,
                lEndPos = 669,
                lMaxLen = 8
            });
            PRESCRIP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 19,
                szName = "IsVoided",
                siType = 2,
                lPrec = 5,
                lBegPos = 671,
                lEndPos = 679,
                lMaxLen = 8
            });
            PRESCRIP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 20,
                szName = "VoidReason",
                siType = 1,
                lPrec = 50,
                lBegPos = 681,
                lEndPos = 732,
                lMaxLen = 51
            });
            PRESCRIP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 21,
                szName = "VoidAudit",
                siType = 2,
                lPrec = 10,
                lBegPos = 734,
                lEndPos = 742,
                lMaxLen = 8
            });
            PRESCRIP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 22,
                szName = "VoidAppUser",
                siType = 2,
                lPrec = 10,
                lBegPos = 744,
                lEndPos = 752,
                lMaxLen = 8
            });
            PRESCRIP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 23,
                szName = "Reference",
                siType = 1,
                lPrec = 30,
                lBegPos = 754,
                lEndPos = 785,
                lMaxLen = 31
            });
            // Custom1 and Custom2 are 7-byte type 96 columns, from lPrec 6 plus 1.
            PRESCRIP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 24,
                szName = "Custom1",
                siType = 96,
                lPrec = 6,
                lBegPos = 787,
                lEndPos = 794,
                lMaxLen = 7
            });
            PRESCRIP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 25,
                szName = "Custom2",
                siType = 96,
                lPrec = 6,
                lBegPos = 796,
                lEndPos = 803,
                lMaxLen = 7
            });
            PRESCRIP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 26,
                szName = "IsFaxed",
                siType = 2,
                lPrec = 5,
                lBegPos = 805,
                lEndPos = 813,
                lMaxLen = 8
            });
            PRESCRIP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 27,
                szName = "FaxArea",
                siType = 96,
                lPrec = 4,
                lBegPos = 815,
                lEndPos = 820,
                lMaxLen = 5
            });
            PRESCRIP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 28,
                szName = "FaxPhone",
                siType = 96,
                lPrec = 8,
                lBegPos = 822,
                lEndPos = 831,
                lMaxLen = 9
            });
            PRESCRIP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 29,
                szName = "Drug",
                siType = 96,
                lPrec = 10,
                lBegPos = 833,
                lEndPos = 844,
                lMaxLen = 11
            });
            // Type 2 with lPrec 5 is still 8 bytes, because for type 2 the length does not follow
            // lPrec.
            PRESCRIP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 30,
                szName = "PrescripType",
                siType = 2,
                lPrec = 5,
                lBegPos = 846,
                lEndPos = 854,
                lMaxLen = 8
            });
            PRESCRIP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 31,
                szName = "StartDate",
                siType = 12,
                lPrec = 1,
                lBegPos = 856,
                lEndPos = 864,
                lMaxLen = 8
            });
            PRESCRIP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 32,
                szName = "EndDate",
                siType = 12,
                lPrec = 1,
                lBegPos = 866,
                lEndPos = 874,
                lMaxLen = 8
            });
            PRESCRIP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 33,
                szName = "Deleted",
                siType = 2,
                lPrec = 5,
                lBegPos = 876,
                lEndPos = 884,
                lMaxLen = 8
            });
            // Column 34 is the key of PRESCRIP_SYNCAUDITKEY; as type 2 it is 8 bytes long, which
            // gives that index an lKeyLen of 10.
            PRESCRIP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 34,
                szName = "eRxSyncAudit",
                siType = 2,
                lPrec = 10,
                lBegPos = 886,
                lEndPos = 894,
                lMaxLen = 8
            });
            PRESCRIP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 35,
                szName = "RxNorm",
                siType = 1,
                lPrec = 8,
                lBegPos = 896,
                lEndPos = 905,
                lMaxLen = 9
            });
            // Column 36 is the widest key column in these tables: lPrec 32 plus 1 gives 33 bytes,
            // from 907 to 940.
            PRESCRIP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 36,
                szName = "RcopiaID",
                siType = 1,
                lPrec = 32,
                lBegPos = 907,
                lEndPos = 940,
                lMaxLen = 33
            });
            // lPrec 30 gives 31 bytes (942 to 973), the same as Reference at column 23.
            PRESCRIP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 37,
                szName = "DrugSchedule",
                siType = 1,
                lPrec = 30,
                lBegPos = 942,
                lEndPos = 973,
                lMaxLen = 31
            });
            PRESCRIP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 38,
                szName = "IsSentEDI",
                siType = 2,
                lPrec = 5,
                lBegPos = 975,
                lEndPos = 983,
                lMaxLen = 8
            });
            // Last column, ending at 993; the header's lRecSize of 995 is that end plus the usual
            // 2-byte step.
            PRESCRIP_col.Add(new stHdrOO4Ocol()
            {
                siColId = 39,
                szName = "IsPrinted",
                siType = 2,
                lPrec = 5,
                lBegPos = 985,
                lEndPos = 993,
                lMaxLen = 8
            });

            // Four index entries: siIdxId runs 1 to 4 in list order and siColIdxId holds siColId
            // values, so the entries stay valid only while the columns keep their ids.
            PRESCRIP_idx = new List<stHdrOO4Oindex>();
            // Non-unique key on Patient, which is column 2 here but column 3 in PRESCRIH because
            // of the extra first column there.
            PRESCRIP_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PRESCRIP",
                siIdxId = 1,
                szName = "PRESCRIP_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            // The only primary and unique entry; placed second, it is at zero-based position 1,
            // the value the header's siPrimaryIdx holds.
            PRESCRIP_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PRESCRIP",
                siIdxId = 2,
                szName = "PRESCRIP_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Keys column 36 with siUnique 0; lKeyLen 35 is its lMaxLen of 33 plus 2, against 10
            // for the 8-byte keys.
            PRESCRIP_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PRESCRIP",
                siIdxId = 3,
                szName = "PRESCRIP_RCOPIAIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 35,
                siColIdxId = new short[] { 36 }
            });
            // Added fourth, so the header's siNumIdx must be 4 and this entry's siIdxId 4.
            PRESCRIP_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PRESCRIP",
                siIdxId = 4,
                szName = "PRESCRIP_SYNCAUDITKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 34 }
            });


            // siNumCol 39, siNumIdx 4 and lRecSize 995 are typed in rather than taken from the
            // lists, so they must be kept in step with the entries above by hand; lBufSize is
            // likewise fixed.
            PRESCRIP_tab = new stHdrOO4Otbl()
            {
                szTableName = "PRESCRIP",
                siNumCol = 39,
                lRecSize = 995,
                lBufSize = 1130,
                pColumn = PRESCRIP_col,
                siNumIdx = 4,
                siPrimaryIdx = 1,
                pIndex = PRESCRIP_idx
            };
        }
    }
}
