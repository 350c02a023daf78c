/*
 * Sets up the PRESCRIP table's metadata: 39 columns laid end to end with two-byte gaps, four
 * single-column indexes, and a header that points at both lists. The constructor fills the columns
 * first, then the indexes, then the header that links them, and GetTableDefn returns that header.
 * The columns match PRESCRIH's columns 2 to 40 in name, siType and lPrec, but start 10 bytes
 * earlier because there is no leading PrescripH column. The table also adds keys on RcopiaID and
 * eRxSyncAudit that PRESCRIH does not have.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Uses no static or shared state, so each new instance builds its own independent set of
    /// column, index and header objects.
    /// </summary>
    public class PRESCRIP
    {
        //Column info
        public List<stHdrOO4Ocol> PRESCRIP_col { get; set; }
        //Index info
        public List<stHdrOO4Oindex> PRESCRIP_idx { get; set; }

        /// <summary>
        /// pColumn and pIndex in this header hold the list objects assigned during construction.
        /// Assigning a new list to PRESCRIP_col or PRESCRIP_idx later leaves the header on the old
        /// lists. siNumCol 39 and siNumIdx 4 are literals that have to be kept in step with those
        /// lists.
        /// </summary>
        public stHdrOO4Otbl PRESCRIP_tab { get; set; }

        //Wrapper to return the table
        public stHdrOO4Otbl GetTableDefn()
        {
            // The constructor always assigns PRESCRIP_tab, so this returns null only if a caller
            // has since set that property to null.
            return PRESCRIP_tab;
        }

        /// <summary>
        /// The three steps must stay in this order, because the header takes the current values of
        /// PRESCRIP_col and PRESCRIP_idx, and both are null until they are built.
        /// </summary>
        public PRESCRIP()
        {
            //Column list
            PRESCRIP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Offsets chain from here: Prescription fills 0 to 8 and Patient starts at 10.
                    // Each lBegPos is the previous lEndPos plus 2, and each lEndPos is lBegPos
                    // plus lMaxLen. Trace DrugFrqDesc: Dose ends at 182, so it starts at 184;
                    // lPrec 250 with siType 1 gives lMaxLen 251 and an end of 435. Columns with
                    // siType 2 or 12 are 8 long whatever lPrec says, as Practice with lPrec 5
                    // shows.
                    siColId = 1,
                    szName = "Prescription",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 10L,
                    lEndPos = 18L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 20L,
                    lEndPos = 28L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Practice",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 30L,
                    lEndPos = 38L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Provider",
                    siType = 96,
                    lPrec = 10L,
                    lBegPos = 40L,
                    lEndPos = 51L,
                    lMaxLen = 11L
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "DrugDescription",
                    siType = 1,
                    lPrec = 100L,
                    lBegPos = 53L,
                    lEndPos = 154L,
                    lMaxLen = 101L
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Dose",
                    siType = 1,
                    lPrec = 25L,
                    lBegPos = 156L,
                    lEndPos = 182L,
                    lMaxLen = 26L
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "DrugFrqDesc",
                    siType = 1,
                    lPrec = 250L,
                    lBegPos = 184L,
                    lEndPos = 435L,
                    lMaxLen = 251L
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Total",
                    siType = 1,
                    lPrec = 7L,
                    lBegPos = 437L,
                    lEndPos = 445L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Refills",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 447L,
                    lEndPos = 455L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "Note",
                    siType = 1,
                    lPrec = 100L,
                    lBegPos = 457L,
                    lEndPos = 558L,
                    lMaxLen = 101L
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "IsPhoned",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 560L,
                    lEndPos = 568L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "Area",
                    siType = 96,
                    lPrec = 4L,
                    lBegPos = 570L,
                    lEndPos = 575L,
                    lMaxLen = 5L
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "Telephone",
                    siType = 96,
                    lPrec = 8L,
                    lBegPos = 577L,
                    lEndPos = 586L,
                    lMaxLen = 9L
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "Pharmacy",
                    siType = 1,
                    lPrec = 50L,
                    lBegPos = 588L,
                    lEndPos = 639L,
                    lMaxLen = 51L
                },
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 641L,
                    lEndPos = 649L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "ApprovalUser",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 651L,
                    lEndPos = 659L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 18,
                    szName = "ApprovalDate",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 661L,
                    lEndPos = 669L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 19,
                    szName = "IsVoided",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 671L,
                    lEndPos = 679L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 20,
                    szName = "VoidReason",
                    siType = 1,
                    lPrec = 50L,
                    lBegPos = 681L,
                    lEndPos = 732L,
                    lMaxLen = 51L
                },
                new stHdrOO4Ocol
                {
                    siColId = 21,
                    szName = "VoidAudit",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 734L,
                    lEndPos = 742L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 22,
                    szName = "VoidAppUser",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 744L,
                    lEndPos = 752L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 23,
                    szName = "Reference",
                    siType = 1,
                    lPrec = 30L,
                    lBegPos = 754L,
                    lEndPos = 785L,
                    lMaxLen = 31L
                },
                new stHdrOO4Ocol
                {
                    siColId = 24,
                    szName = "Custom1",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 787L,
                    lEndPos = 794L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 25,
                    szName = "Custom2",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 796L,
                    lEndPos = 803L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 26,
                    szName = "IsFaxed",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 805L,
                    lEndPos = 813L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 27,
                    szName = "FaxArea",
                    siType = 96,
                    lPrec = 4L,
                    lBegPos = 815L,
                    lEndPos = 820L,
                    lMaxLen = 5L
                },
                new stHdrOO4Ocol
                {
                    siColId = 28,
                    szName = "FaxPhone",
                    siType = 96,
                    lPrec = 8L,
                    lBegPos = 822L,
                    lEndPos = 831L,
                    lMaxLen = 9L
                },
                new stHdrOO4Ocol
                {
                    siColId = 29,
                    szName = "Drug",
                    siType = 96,
                    lPrec = 10L,
                    lBegPos = 833L,
                    lEndPos = 844L,
                    lMaxLen = 11L
                },
                new stHdrOO4Ocol
                {
                    siColId = 30,
                    szName = "PrescripType",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 846L,
                    lEndPos = 854L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 31,
                    szName = "StartDate",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 856L,
                    lEndPos = 864L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 32,
                    szName = "EndDate",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 866L,
                    lEndPos = 874L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 33,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 876L,
                    lEndPos = 884L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 34,
                    szName = "eRxSyncAudit",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 886L,
                    lEndPos = 894L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 35,
                    szName = "RxNorm",
                    siType = 1,
                    lPrec = 8L,
                    lBegPos = 896L,
                    lEndPos = 905L,
                    lMaxLen = 9L
                },
                new stHdrOO4Ocol
                {
                    siColId = 36,
                    szName = "RcopiaID",
                    siType = 1,
                    lPrec = 32L,
                    lBegPos = 907L,
                    lEndPos = 940L,
                    lMaxLen = 33L
                },
                new stHdrOO4Ocol
                {
                    siColId = 37,
                    szName = "DrugSchedule",
                    siType = 1,
                    lPrec = 30L,
                    lBegPos = 942L,
                    lEndPos = 973L,
                    lMaxLen = 31L
                },
                new stHdrOO4Ocol
                {
                    siColId = 38,
                    szName = "IsSentEDI",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 975L,
                    lEndPos = 983L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 39,
                    szName = "IsPrinted",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 985L,
                    lEndPos = 993L,
                    lMaxLen = 8L
                }
            };

            //Index list
            var tblArr = new List<stHdrOO4Oindex>();
            // Non-unique key on siColId 2, Patient. siColIdxId holds column ids rather than list
            // positions, so renumbering the columns would change which column this key names.
            // lKeyLen 10 is Patient's lMaxLen of 8 plus 2.
            tblArr.Add(new stHdrOO4Oindex
            {
                szTableName = "PRESCRIP",
                siIdxId = 1,
                szName = "PRESCRIP_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10L,
                siColIdxId = new short[] { 2 }
            });
            // Primary, unique key on column 1, Prescription. As the second entry, its zero-based
            // position is 1, the value the header stores in siPrimaryIdx. Inserting another index
            // ahead of it would leave siPrimaryIdx naming the wrong entry.
            tblArr.Add(new stHdrOO4Oindex
            {
                szTableName = "PRESCRIP",
                siIdxId = 2,
                szName = "PRESCRIP_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10L,
                siColIdxId = new short[] { 1 }
            });
            // Keys on column 36, RcopiaID, whose lMaxLen is 33. lKeyLen 35 keeps the plus-two
            // relation, which makes this the only key in the table longer than 10.
            tblArr.Add(new stHdrOO4Oindex
            {
                szTableName = "PRESCRIP",
                siIdxId = 3,
                szName = "PRESCRIP_RCOPIAIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 35L,
                siColIdxId = new short[] { 36 }
            });
            // Keys on column 34, eRxSyncAudit, an 8-byte siType 2 column, so lKeyLen is 10.
            // siFldsInKey stays 1 to match the single id in siColIdxId.
            tblArr.Add(new stHdrOO4Oindex
            {
                szTableName = "PRESCRIP",
                siIdxId = 4,
                szName = "PRESCRIP_SYNCAUDITKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10L,
                siColIdxId = new short[] { 34 }
            });
            // lRecSize 995 in the header below is IsPrinted's lEndPos, 993, plus 2. lBufSize 1130
            // is a fixed literal that nothing here computes. siNumIdx 4 equals the four entries
            // just added.
            PRESCRIP_idx = tblArr;
            //Table definition
            PRESCRIP_tab = new stHdrOO4Otbl
            {
                szTableName = "PRESCRIP",
                siNumCol = 39,
                lRecSize = 995L,
                lBufSize = 1130L,
                pColumn = PRESCRIP_col,
                siNumIdx = 4,
                siPrimaryIdx = 1,
                pIndex = PRESCRIP_idx
            };
        }
    }
}
