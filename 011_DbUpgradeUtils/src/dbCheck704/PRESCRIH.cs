/*
 * Builds the fixed layout of a 40-column table in memory. Each column gets an id, a type code, a
 * precision and its start, end and length in bytes within one record, and three index entries name
 * their key columns by siColId. The constructor fills the column list, then the index list, then a
 * header that points at both and carries the counts and sizes; GetTableDefn returns that header.
 * Columns 2 to 40 repeat the 39 columns of PRESCRIP with the same names, types and lengths, each
 * shifted 10 bytes right to make room for PrescripH at offset 0.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Every instance creates its own lists in the constructor, so changing one instance's columns
    /// or indexes does not affect another instance.
    /// </summary>
    public class PRESCRIH
    {
        public List<stHdrOO4Ocol> PRESCRIH_col { get; set; }  // column definition
        public List<stHdrOO4Oindex> PRESCRIH_idx { get; set; }   // index defintion
        public stHdrOO4Otbl PRESCRIH_tab { get; set; }          // table header

        /// <summary>
        /// Only reads the property, so callers get a header replaced through the public setter
        /// after construction if one was assigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PRESCRIH_tab;
        }
        /// <summary>
        /// Order matters here: the header initializer at the end reads PRESCRIH_col and
        /// PRESCRIH_idx, which are null until the two lists are created above it.
        /// </summary>
        public PRESCRIH()
        {
            PRESCRIH_col = new List<stHdrOO4Ocol>();
            // Column 1 sits at offset 0, and every later column begins at the previous lEndPos
            // plus 2; lMaxLen is lEndPos minus lBegPos, so here 8 - 0 = 8.
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = "PrescripH",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            });
            // Same definition as PRESCRIP column 1 but at offset 10 instead of 0; its index has
            // siUnique 0, unlike the primary key on column 1.
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = "Prescription",
                siType = 2,
                lPrec = 10,
                lBegPos = 10,
                lEndPos = 18,
                lMaxLen = 8
            });
            // Patient is the key of PRESCRIH_PATIENT, which refers to it as siColId 3, so
            // renumbering the columns would require changing that index as well.
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = "Patient",
                siType = 2,
                lPrec = 10,
                lBegPos = 20,
                lEndPos = 28,
                lMaxLen = 8
            });
            // Type 12 columns, here 4, 19, 32 and 33, all have lPrec 1 and a length of 8.
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 4,
                szName = "Date",
                siType = 12,
                lPrec = 1,
                lBegPos = 30,
                lEndPos = 38,
                lMaxLen = 8
            });
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 5,
                szName = "Practice",
                siType = 2,
                lPrec = 5,
                lBegPos = 40,
                lEndPos = 48,
                lMaxLen = 8
            });
            // For type 96, as for type 1, lMaxLen is lPrec plus 1: lPrec 10 gives 50 to 61, which
            // is 11 bytes, so column 7 starts at 63.
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 6,
                szName = "Provider",
                siType = 96,
                lPrec = 10,
                lBegPos = 50,
                lEndPos = 61,
                lMaxLen = 11
            });
            // Wide type 1 column: lPrec 100 gives lMaxLen 101, ending at 164, so Dose begins at
            // 166.
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 7,
                szName = "DrugDescription",
                siType = 1,
                lPrec = 100,
                lBegPos = 63,
                lEndPos = 164,
                lMaxLen = 101
            });
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 8,
                szName = "Dose",
                siType = 1,
                lPrec = 25,
                lBegPos = 166,
                lEndPos = 192,
                lMaxLen = 26,
            });
            // Largest column: lPrec 250 makes it 251 bytes (194 to 445), and every offset after it
            // depends on that length, so changing it means shifting all later lBegPos and lEndPos
            // values and lRecSize.
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 9,
                szName = "DrugFrqDesc",
                siType = 1,
                lPrec = 250,
                lBegPos = 194,
                lEndPos = 445,
                lMaxLen = 251,
            });
            // Type 2 columns keep lMaxLen 8 whatever lPrec says (5 or 10 in this table), while
            // this type 1 column reaches 8 from lPrec 7 plus 1.
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 10,
                szName = "Total",
                siType = 1,
                lPrec = 7,
                lBegPos = 447,
                lEndPos = 455,
                lMaxLen = 8
            });
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 11,
                szName = "Refills",
                siType = 2,
                lPrec = 5,
                lBegPos = 457,
                lEndPos = 465,
                lMaxLen = 8
            });
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 12,
                szName = "Note",
                siType = 1,
                lPrec = 100,
                lBegPos = 467,
                lEndPos = 568,
                lMaxLen = 101,
            });
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 13,
                szName = "IsPhoned",
                siType = 2,
                lPrec = 5,
                lBegPos = 570,
                lEndPos = 578,
                lMaxLen = 8
            });
            // Area and Telephone, like FaxArea and FaxPhone at columns 28 and 29, use type 96 with
            // lPrec 4 and 8, which gives lengths of 5 and 9.
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 14,
                szName = "Area",
                siType = 96,
                lPrec = 4,
                lBegPos = 580,
                lEndPos = 585,
                lMaxLen = 5
            });
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 15,
                szName = "Telephone",
                siType = 96,
                lPrec = 8,
                lBegPos = 587,
                lEndPos = 596,
                lMaxLen = 9
            });
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 16,
                szName = "Pharmacy",
                siType = 1,
                lPrec = 50,
                lBegPos = 598,
                lEndPos = 649,
                lMaxLen = 51
            });
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 17,
                szName = "Audit",
                siType = 2,
                lPrec = 10,
                lBegPos = 651,
                lEndPos = 659,
                lMaxLen = 8
            });
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 18,
                szName = "ApprovalUser",
                siType = 2,
                lPrec = 10,
                lBegPos = 661,
                lEndPos = 669,
                lMaxLen = 8
            });
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 19,
                szName = "ApprovalDate",
                siType = 12,
                lPrec = 1,
                lBegPos = 671,
                lEndPos = 679,
                lMaxLen = 8
            });
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 20,
                szName = "IsVoided",
                siType = 2,
                lPrec = 5,
                lBegPos = 681,
                lEndPos = 689,
                lMaxLen = 8
            });
            // lPrec 50 gives 51 bytes, 691 to 742, the same size as Pharmacy at column 16.
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 21,
                szName = "VoidReason",
                siType = 1,
                lPrec = 50,
                lBegPos = 691,
                lEndPos = 742,
                lMaxLen = 51
            });
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 22,
                szName = "VoidAudit",
                siType = 2,
                lPrec = 10,
                lBegPos = 744,
                lEndPos = 752,
                lMaxLen = 8
            });
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 23,
                szName = "VoidAppUser",
                siType = 2,
                lPrec = 10,
                lBegPos = 754,
                lEndPos = 762,
                lMaxLen = 8
            });
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 24,
                szName = "Reference",
                siType = 1,
                lPrec = 30,
                lBegPos = 764,
                lEndPos = 795,
                lMaxLen = 31
            });
            // Custom1 and Custom2 share lPrec 6, so each takes 7 bytes; Custom2 starts at 806, two
            // past Custom1's end of 804.
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 25,
                szName = "Custom1",
                siType = 96,
                lPrec = 6,
                lBegPos = 797,
                lEndPos = 804,
                lMaxLen = 7
            });
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 26,
                szName = "Custom2",
                siType = 96,
                lPrec = 6,
                lBegPos = 806,
                lEndPos = 813,
                lMaxLen = 7
            });
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 27,
                szName = "IsFaxed",
                siType = 2,
                lPrec = 5,
                lBegPos = 815,
                lEndPos = 823,
                lMaxLen = 8
            });
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 28,
                szName = "FaxArea",
                siType = 96,
                lPrec = 4,
                lBegPos = 825,
                lEndPos = 830,
                lMaxLen = 5
            });
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 29,
                szName = "FaxPhone",
                siType = 96,
                lPrec = 8,
                lBegPos = 832,
                lEndPos = 841,
                lMaxLen = 9
            });
            // Column 30 is 11 bytes, like Provider at column 6; both are type 96 with lPrec 10.
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 30,
                szName = "Drug",
                siType = 96,
                lPrec = 10,
                lBegPos = 843,
                lEndPos = 854,
                lMaxLen = 11
            });
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 31,
                szName = "PrescripType",
                siType = 2,
                lPrec = 5,
                lBegPos = 856,
                lEndPos = 864,
                lMaxLen = 8
            });
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 32,
                szName = "StartDate",
                siType = 12,
                lPrec = 1,
                lBegPos = 866,
                lEndPos = 874,
                lMaxLen = 8
            });
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 33,
                szName = "EndDate",
                siType = 12,
                lPrec = 1,
                lBegPos = 876,
                lEndPos = 884,
                lMaxLen = 8
            });
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 34,
                szName = "Deleted",
                siType = 2,
                lPrec = 5,
                lBegPos = 886,
                lEndPos = 894,
                lMaxLen = 8
            });
            // Unlike in PRESCRIP, no index here uses this column or column 37; PRESCRIH has three
            // indexes against PRESCRIP's four.
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 35,
                szName = "eRxSyncAudit",
                siType = 2,
                lPrec = 10,
                lBegPos = 896,
                lEndPos = 904,
                lMaxLen = 8
            });
            // Type 1 with lPrec 8 gives 9 bytes (906 to 915), one more than the type 2 columns
            // around it.
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 36,
                szName = "RxNorm",
                siType = 1,
                lPrec = 8,
                lBegPos = 906,
                lEndPos = 915,
                lMaxLen = 9
            });
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 37,
                szName = "RcopiaID",
                siType = 1,
                lPrec = 32,
                lBegPos = 917,
                lEndPos = 950,
                lMaxLen = 33
            });
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 38,
                szName = "DrugSchedule",
                siType = 1,
                lPrec = 30,
                lBegPos = 952,
                lEndPos = 983,
                lMaxLen = 31
            });
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 39,
                szName = "IsSentEDI",
                siType = 2,
                lPrec = 5,
                lBegPos = 985,
                lEndPos = 993,
                lMaxLen = 8
            });
            // Last column: its lEndPos of 1003 plus 2 gives the header's lRecSize of 1005.
            PRESCRIH_col.Add(new stHdrOO4Ocol()
            {
                siColId = 40,
                szName = "IsPrinted",
                siType = 2,
                lPrec = 5,
                lBegPos = 995,
                lEndPos = 1003,
                lMaxLen = 8
            });

            // Index entries refer to columns by the 1-based siColId, not by list position, and
            // their order in this list decides siPrimaryIdx below.
            PRESCRIH_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 10 is the key column's lMaxLen of 8 plus 2, the rule each index in these
            // tables follows; a key on a wider column needs a larger value, as PRESCRIP's key on
            // its 33-byte column 36 uses 35.
            PRESCRIH_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PRESCRIH",
                siIdxId = 1,
                szName = "PRESCRIH_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 3 }
            });
            // Indexes the second column, Prescription, with siUnique 0; index ids run 1 to 3 in
            // the order the entries are added.
            PRESCRIH_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PRESCRIH",
                siIdxId = 2,
                szName = "PRESCRIH_PRESCRIPTION",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            // The unique primary key on PrescripH is added third, so it sits at zero-based
            // position 2 in the list, which is the value siPrimaryIdx must carry.
            PRESCRIH_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PRESCRIH",
                siIdxId = 3,
                szName = "PRESCRIH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });


            // siNumCol 40 and siNumIdx 3 match the counts added above but are written by hand, so
            // adding a column or index means updating them, and lRecSize too; the header receives
            // the two lists built above.
            PRESCRIH_tab = new stHdrOO4Otbl()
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
