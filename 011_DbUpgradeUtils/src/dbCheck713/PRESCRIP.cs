/*
 * Describes the PRESCRIP table as constant data: 39 columns with byte ranges inside one record,
 * four indexes, and a header with counts, record and buffer sizes and the list position of the
 * primary index. PRESCRIH in this document repeats these columns ten bytes later, behind one extra
 * leading column, so a layout change here usually has a twin there. The constructor builds the
 * columns, then the indexes, then the header that refers to both, and GetTableDefn returns the
 * header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    /// <summary>
    /// Every value is a literal, and nothing here checks that the header totals, offsets and index
    /// column numbers agree, so they must be kept in step by hand.
    /// </summary>
    public class PRESCRIP
    {
        /// <summary>
        /// Ordered by siColId from 1 to 39, with rising lBegPos. The numbers in each index's
        /// siColIdxId are these siColId values, so 36 means RcopiaID, the 36th entry at list
        /// position 35.
        /// </summary>
        public List<stHdrOO4Ocol> PRESCRIP_col { get; set; }
        /// <summary>
        /// Four entries in siIdxId order. The header's siPrimaryIdx of 1 is a zero-based position
        /// in this list, not a siIdxId.
        /// </summary>
        public List<stHdrOO4Oindex> PRESCRIP_idx { get; set; }
        /// <summary>
        /// Assigned last in the constructor. It is publicly settable, and GetTableDefn returns
        /// whatever it holds at the time of the call.
        /// </summary>
        public stHdrOO4Otbl PRESCRIP_tab { get; set; }

        /// <summary>
        /// Hands back the stored header directly; no work or validation happens here.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PRESCRIP_tab;
        }
        /// <summary>
        /// Builds columns, then indexes, then the header. The header is given both lists, so
        /// building it first would pass the column property while still null.
        /// </summary>
        public PRESCRIP()
        {
            // Layout rule, checked entry by entry: lBegPos starts at 0 and each one after is the
            // previous lEndPos plus 2, while lMaxLen equals lEndPos minus lBegPos. Entries with
            // siType 1 or 96 have an lMaxLen of lPrec plus 1; Provider has lPrec 10 and spans 40
            // to 51, giving 11. Entries with siType 2 or 12 span 8 bytes whatever lPrec holds;
            // Refills with lPrec 5 and Audit with lPrec 10 are both 8. Widening Note from lPrec
            // 100 to 120 would move its lEndPos from 558 to 578 and push every later column, and
            // lRecSize, on by 20.
            PRESCRIP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Prescription is column 1 and the only column of the primary key. Its 8 bytes
                    // at 0 to 8 reappear at 10 to 18 in PRESCRIH, where it is column 2.
                    siColId = 1,
                    szName = "Prescription",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Practice",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Provider",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 51,
                    lMaxLen = 11,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "DrugDescription",
                    siType = 1,
                    lPrec = 100,
                    lBegPos = 53,
                    lEndPos = 154,
                    lMaxLen = 101,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Dose",
                    siType = 1,
                    lPrec = 25,
                    lBegPos = 156,
                    lEndPos = 182,
                    lMaxLen = 26,
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "DrugFrqDesc",
                    siType = 1,
                    lPrec = 250,
                    lBegPos = 184,
                    lEndPos = 435,
                    lMaxLen = 251,
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Total",
                    siType = 1,
                    lPrec = 7,
                    lBegPos = 437,
                    lEndPos = 445,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Refills",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 447,
                    lEndPos = 455,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "Note",
                    siType = 1,
                    lPrec = 100,
                    lBegPos = 457,
                    lEndPos = 558,
                    lMaxLen = 101,
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "IsPhoned",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 560,
                    lEndPos = 568,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "Area",
                    siType = 96,
                    lPrec = 4,
                    lBegPos = 570,
                    lEndPos = 575,
                    lMaxLen = 5,
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "Telephone",
                    siType = 96,
                    lPrec = 8,
                    lBegPos = 577,
                    lEndPos = 586,
                    lMaxLen = 9,
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "Pharmacy",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 588,
                    lEndPos = 639,
                    lMaxLen = 51,
                },
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 641,
                    lEndPos = 649,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "ApprovalUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 651,
                    lEndPos = 659,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 18,
                    szName = "ApprovalDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 661,
                    lEndPos = 669,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 19,
                    szName = "IsVoided",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 671,
                    lEndPos = 679,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 20,
                    szName = "VoidReason",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 681,
                    lEndPos = 732,
                    lMaxLen = 51,
                },
                new stHdrOO4Ocol
                {
                    siColId = 21,
                    szName = "VoidAudit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 734,
                    lEndPos = 742,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 22,
                    szName = "VoidAppUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 744,
                    lEndPos = 752,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 23,
                    szName = "Reference",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 754,
                    lEndPos = 785,
                    lMaxLen = 31,
                },
                new stHdrOO4Ocol
                {
                    siColId = 24,
                    szName = "Custom1",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 787,
                    lEndPos = 794,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 25,
                    szName = "Custom2",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 796,
                    lEndPos = 803,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 26,
                    szName = "IsFaxed",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 805,
                    lEndPos = 813,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 27,
                    szName = "FaxArea",
                    siType = 96,
                    lPrec = 4,
                    lBegPos = 815,
                    lEndPos = 820,
                    lMaxLen = 5,
                },
                new stHdrOO4Ocol
                {
                    siColId = 28,
                    szName = "FaxPhone",
                    siType = 96,
                    lPrec = 8,
                    lBegPos = 822,
                    lEndPos = 831,
                    lMaxLen = 9,
                },
                new stHdrOO4Ocol
                {
                    siColId = 29,
                    szName = "Drug",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 833,
                    lEndPos = 844,
                    lMaxLen = 11,
                },
                new stHdrOO4Ocol
                {
                    siColId = 30,
                    szName = "PrescripType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 846,
                    lEndPos = 854,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 31,
                    szName = "StartDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 856,
                    lEndPos = 864,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 32,
                    szName = "EndDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 866,
                    lEndPos = 874,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 33,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 876,
                    lEndPos = 884,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 34,
                    szName = "eRxSyncAudit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 886,
                    lEndPos = 894,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 35,
                    szName = "RxNorm",
                    siType = 1,
                    lPrec = 8,
                    lBegPos = 896,
                    lEndPos = 905,
                    lMaxLen = 9,
                },
                new stHdrOO4Ocol
                {
                    siColId = 36,
                    szName = "RcopiaID",
                    siType = 1,
                    lPrec = 32,
                    lBegPos = 907,
                    lEndPos = 940,
                    lMaxLen = 33,
                },
                new stHdrOO4Ocol
                {
                    siColId = 37,
                    szName = "DrugSchedule",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 942,
                    lEndPos = 973,
                    lMaxLen = 31,
                },
                new stHdrOO4Ocol
                {
                    siColId = 38,
                    szName = "IsSentEDI",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 975,
                    lEndPos = 983,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 39,
                    szName = "IsPrinted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 985,
                    lEndPos = 993,
                    lMaxLen = 8,
                },
            };
            // This local list hides the property of the same name until the assignment after the
            // last Add. The Add order fixes each entry's list position, which siPrimaryIdx relies
            // on.
            List<stHdrOO4Oindex> PRESCRIP_idx = new List<stHdrOO4Oindex>();
            // Neither primary nor unique, keyed on siColId 2, Patient, which is 8 bytes. lKeyLen
            // 10 is that lMaxLen plus 2, the relation every index in this document follows.
            PRESCRIP_idx.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "PRESCRIP",
                    siIdxId = 1,
                    szName = "PRESCRIP_PATIENT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]
                    {
                                2
                    }
                }
            );
            // Primary and unique, keyed on siColId 1, Prescription. It is added second, so its
            // list position is 1, matching the header's siPrimaryIdx. In PRESCRIH the primary is
            // added third, hence 2 there.
            PRESCRIP_idx.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "PRESCRIP",
                    siIdxId = 2,
                    szName = "PRESCRIP_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]
                    {
                                1
                    }
                }
            );
            // The only index here on a wider column. siColId 36 is RcopiaID, with an lMaxLen of 33
            // over bytes 907 to 940, so lKeyLen is 33 plus 2, giving 35. Changing RcopiaID's width
            // means changing this lKeyLen too.
            PRESCRIP_idx.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "PRESCRIP",
                    siIdxId = 3,
                    szName = "PRESCRIP_RCOPIAIDKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 35,
                    siColIdxId = new short[]
                    {
                                36
                    }
                }
            );
            // Keyed on siColId 34, eRxSyncAudit, which is 8 bytes long over 886 to 894, so lKeyLen
            // follows the usual 8 plus 2.
            PRESCRIP_idx.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "PRESCRIP",
                    siIdxId = 4,
                    szName = "PRESCRIP_SYNCAUDITKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]
                    {
                                34
                    }
                }
            );
            // From here the property and the local name refer to the same list, which is also what
            // the header receives as pIndex.
            this.PRESCRIP_idx = PRESCRIP_idx;

            // siNumCol 39 and siNumIdx 4 equal the list sizes, and siPrimaryIdx 1 selects
            // PRESCRIP_PRIMARY. lRecSize 995 is IsPrinted's lEndPos, 993, plus 2, ten less than
            // PRESCRIH's 1005. lBufSize 1130 is a literal that this code does not derive from the
            // columns.
            PRESCRIP_tab = new stHdrOO4Otbl
            {
                szTableName = "PRESCRIP",
                siNumCol = 39,
                lRecSize = 995,
                lBufSize = 1130,
                pColumn = PRESCRIP_col,
                siNumIdx = 4,
                siPrimaryIdx = 1,
                pIndex = PRESCRIP_idx,
            };
        }
    }
}
