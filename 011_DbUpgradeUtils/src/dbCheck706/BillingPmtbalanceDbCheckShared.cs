/*
 * Builds in-memory schema descriptions for seven tables. Each class pairs a list of column
 * descriptors, a list of index descriptors and a table descriptor that points at both lists. The
 * constructor fills them in order: columns, then indexes, then the table descriptor, which stores
 * references to the two lists. As a result, GetTableDefn returns a complete definition as soon as
 * an instance exists. The counts, record size and primary-index position in each table descriptor
 * are literals, not computed from the lists, so editing a list means updating those numbers by
 * hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// Describes table VKCLMIT: 23 columns and three indexes, with the primary key on column 1.
    /// </summary>
    public class VKCLMIT
    {
        /// <summary>
        /// Column descriptors in siColId order. Each lBegPos is the previous column's lEndPos plus
        /// 2, and lMaxLen is lEndPos minus lBegPos. For example, VKClmIt ends at 8, so VKClaim
        /// starts at 10 and spans 8 bytes to 18.
        /// </summary>
        public List<stHdrOO4Ocol> VKCLMIT_col { get; set; }
        /// <summary>
        /// Index descriptors; the numbers in each siColIdxId array are 1-based siColId values from
        /// the column list, not zero-based list positions.
        /// </summary>
        public List<stHdrOO4Oindex> VKCLMIT_idx { get; set; }
        /// <summary>
        /// The table descriptor's pColumn and pIndex hold the same list objects as the two
        /// properties above. Assigning a new list to either property later leaves the descriptor
        /// pointing at the earlier list.
        /// </summary>
        public stHdrOO4Otbl VKCLMIT_tab { get; set; }

        /// <summary>
        /// Returns whatever VKCLMIT_tab currently holds, so a value assigned through the public
        /// setter replaces the definition built by the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return VKCLMIT_tab;
        }

        /// <summary>
        /// The table descriptor is built last because its initializer reads VKCLMIT_col and
        /// VKCLMIT_idx. Built earlier, pColumn and pIndex would receive the properties' default
        /// null.
        /// </summary>
        public VKCLMIT()
        {
            // Sizes follow the type code. Every type-2 column takes 8 bytes whatever its lPrec.
            // Type-96 columns take lPrec plus 1: Procedure has lPrec 7 and gets 8 bytes, and
            // Surface has lPrec 6 and gets 7.
            VKCLMIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "VKClmIt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "VKClaim", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Id", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Site", siType = 96, lPrec = 3, lBegPos = 70, lEndPos = 74, lMaxLen = 4 },
                new stHdrOO4Ocol { siColId = 9, szName = "Surface", siType = 96, lPrec = 6, lBegPos = 76, lEndPos = 83, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 10, szName = "Total", siType = 2, lPrec = 0, lBegPos = 85, lEndPos = 93, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "InsTotal", siType = 2, lPrec = 0, lBegPos = 95, lEndPos = 103, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "LabOrigRecNo", siType = 2, lPrec = 10, lBegPos = 105, lEndPos = 113, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "PmtGrantedAmt", siType = 2, lPrec = 0, lBegPos = 115, lEndPos = 123, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "PmtType", siType = 2, lPrec = 5, lBegPos = 125, lEndPos = 133, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15, szName = "ProcessType", siType = 2, lPrec = 5, lBegPos = 135, lEndPos = 143, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 16, szName = "TrxErrCd1", siType = 96, lPrec = 4, lBegPos = 145, lEndPos = 150, lMaxLen = 5 },
                new stHdrOO4Ocol { siColId = 17, szName = "TrxErrCd2", siType = 96, lPrec = 4, lBegPos = 152, lEndPos = 157, lMaxLen = 5 },
                new stHdrOO4Ocol { siColId = 18, szName = "TrxErrCd3", siType = 96, lPrec = 4, lBegPos = 159, lEndPos = 164, lMaxLen = 5 },
                new stHdrOO4Ocol { siColId = 19, szName = "LabTotal", siType = 2, lPrec = 0, lBegPos = 166, lEndPos = 174, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 20, szName = "LabInsTotal", siType = 2, lPrec = 0, lBegPos = 176, lEndPos = 184, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 21, szName = "ErrCode", siType = 2, lPrec = 5, lBegPos = 186, lEndPos = 194, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 22, szName = "SeqNo", siType = 2, lPrec = 10, lBegPos = 196, lEndPos = 204, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 23, szName = "PrevInsPmtId", siType = 2, lPrec = 10, lBegPos = 206, lEndPos = 214, lMaxLen = 8 }
            };

            // In every index in this file, lKeyLen is the sum of lMaxLen plus 2 over its key
            // columns. For VKCLMIT_TRX, Type, Id and Treatment each have lMaxLen 8, giving 3 × (8
            // + 2) = 30. siFldsInKey matches the length of the siColIdxId array.
            VKCLMIT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "VKCLMIT", siIdxId = 1, szName = "VKCLMIT_ORIGRECNO", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 6 } },
                new stHdrOO4Oindex { szTableName = "VKCLMIT", siIdxId = 2, szName = "VKCLMIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
                new stHdrOO4Oindex { szTableName = "VKCLMIT", siIdxId = 3, szName = "VKCLMIT_TRX", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 3, 4, 5 } }
            };

            // lRecSize is the last column's lEndPos plus 2 (214 + 2 = 216). siNumCol and siNumIdx
            // repeat the list counts. siPrimaryIdx 1 is the zero-based position of VKCLMIT_PRIMARY
            // in pIndex, because that index is listed second.
            VKCLMIT_tab = new stHdrOO4Otbl
            {
                szTableName = "VKCLMIT",
                siNumCol = 23,
                lRecSize = 216,
                lBufSize = 322,
                pColumn = VKCLMIT_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = VKCLMIT_idx
            };
        }
    }


    /// <summary>
    /// Describes table VKCOMM: ten columns and a single primary index on column 1.
    /// </summary>
    public class VKCOMM
    {
        public List<stHdrOO4Ocol> VKCOMM_col { get; set; }
        public List<stHdrOO4Oindex> VKCOMM_idx { get; set; }
        public stHdrOO4Otbl VKCOMM_tab { get; set; }

        /// <summary>
        /// Returns the current VKCOMM_tab value, set up by the constructor unless replaced through
        /// the setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return VKCOMM_tab;
        }
        /// <summary>
        /// Assigns columns and indexes before the table descriptor, which takes references to both
        /// lists.
        /// </summary>
        public VKCOMM()
        {
            // Text has type 1 with lPrec 140, so it occupies 60 to 201 (141 bytes). RetCd1
            // therefore starts at 203, and the three type-96 return codes take 5 bytes each with
            // lPrec 4.
            VKCOMM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "VKComm", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "VKBatch", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "VKClaim", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "VKClmIt", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Type", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "LineNo", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Text", siType = 1, lPrec = 140, lBegPos = 60, lEndPos = 201, lMaxLen = 141 },
                new stHdrOO4Ocol { siColId = 8, szName = "RetCd1", siType = 96, lPrec = 4, lBegPos = 203, lEndPos = 208, lMaxLen = 5 },
                new stHdrOO4Ocol { siColId = 9, szName = "RetCd2", siType = 96, lPrec = 4, lBegPos = 210, lEndPos = 215, lMaxLen = 5 },
                new stHdrOO4Ocol { siColId = 10, szName = "RetCd3", siType = 96, lPrec = 4, lBegPos = 217, lEndPos = 222, lMaxLen = 5 }
            };

            // With only one index, the primary key sits at list position 0, which the table
            // descriptor's siPrimaryIdx must match.
            VKCOMM_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "VKCOMM", siIdxId = 1, szName = "VKCOMM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            };

            // lRecSize 224 is RetCd3's lEndPos 222 plus 2; siNumCol 10 and siNumIdx 1 repeat the
            // list counts.
            VKCOMM_tab = new stHdrOO4Otbl
            {
                szTableName = "VKCOMM",
                siNumCol = 10,
                lRecSize = 224,
                lBufSize = 258,
                pColumn = VKCOMM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = VKCOMM_idx
            };
        }
    }

    /// <summary>
    /// Describes table VKREMERR: three columns keyed on the Code column.
    /// </summary>
    public class VKREMERR
    {
        public List<stHdrOO4Ocol> VKREMERR_col { get; set; }
        public List<stHdrOO4Oindex> VKREMERR_idx { get; set; }
        public stHdrOO4Otbl VKREMERR_tab { get; set; }

        /// <summary>
        /// Returns the current VKREMERR_tab value.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return VKREMERR_tab;
        }
        public VKREMERR()
        {
            // Code ends at 5, so Description starts at 7. Description's lPrec of 200 gives it 201
            // bytes, ending at 208.
            VKREMERR_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Code", siType = 96, lPrec = 4, lBegPos = 0, lEndPos = 5, lMaxLen = 5 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 200, lBegPos = 7, lEndPos = 208, lMaxLen = 201 },
                new stHdrOO4Ocol { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 210, lEndPos = 218, lMaxLen = 8 }
            };

            // lKeyLen 7 is Code's lMaxLen 5 plus 2, smaller than the 10 used for keys on type-2
            // columns elsewhere in this file.
            VKREMERR_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "VKREMERR", siIdxId = 1, szName = "VKREMERR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 7, siColIdxId = new short[] { 1 } }
            };

            // lRecSize 220 is Inactive's lEndPos 218 plus 2.
            VKREMERR_tab = new stHdrOO4Otbl
            {
                szTableName = "VKREMERR",
                siNumCol = 3,
                lRecSize = 220,
                lBufSize = 226,
                pColumn = VKREMERR_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = VKREMERR_idx
            };
        }
    }

    /// <summary>
    /// Describes table V_PTLETTER_MU: eight columns with a primary index on PtLetter and a second
    /// index on Patient.
    /// </summary>
    public class V_PTLETTER_MU
    {
        public List<stHdrOO4Ocol> V_PTLETTER_MU_col { get; set; }
        public List<stHdrOO4Oindex> V_PTLETTER_MU_idx { get; set; }
        public stHdrOO4Otbl V_PTLETTER_MU_tab { get; set; }

        /// <summary>
        /// Returns the current V_PTLETTER_MU_tab value.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return V_PTLETTER_MU_tab;
        }
        public V_PTLETTER_MU()
        {
            // Date and AppDate use type 12 with lPrec 1 and still take 8 bytes each, like the
            // type-2 columns.
            V_PTLETTER_MU_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtLetter", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 80, lBegPos = 20, lEndPos = 101, lMaxLen = 81 },
                new stHdrOO4Ocol { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 103, lEndPos = 111, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 113, lEndPos = 121, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 123, lEndPos = 131, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "AppDate", siType = 12, lPrec = 1, lBegPos = 133, lEndPos = 141, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Status", siType = 2, lPrec = 5, lBegPos = 143, lEndPos = 151, lMaxLen = 8 }
            };

            // The primary index is listed first, so siPrimaryIdx below is 0. Its name does not
            // follow the TABLE_PRIMARY pattern that the other tables' primary indexes use.
            V_PTLETTER_MU_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "V_PTLETTER_MU", siIdxId = 1, szName = "SYS_C_SNAP$_841PTLETTER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
                new stHdrOO4Oindex { szTableName = "V_PTLETTER_MU", siIdxId = 2, szName = "V_PTLETTER_MU_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } }
            };

            // lRecSize 153 is Status's lEndPos 151 plus 2; the two index entries give siNumIdx 2.
            V_PTLETTER_MU_tab = new stHdrOO4Otbl
            {
                szTableName = "V_PTLETTER_MU",
                siNumCol = 8,
                lRecSize = 153,
                lBufSize = 186,
                pColumn = V_PTLETTER_MU_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = V_PTLETTER_MU_idx
            };
        }
    }

    /// <summary>
    /// Describes table WAITLHIS: nine columns with a single primary index on column 1.
    /// </summary>
    public class WAITLHIS
    {
        public List<stHdrOO4Ocol> WAITLHIS_col { get; set; }
        public List<stHdrOO4Oindex> WAITLHIS_idx { get; set; }
        public stHdrOO4Otbl WAITLHIS_tab { get; set; }

        /// <summary>
        /// Returns the current WAITLHIS_tab value.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return WAITLHIS_tab;
        }
        public WAITLHIS()
        {
            // Apart from the leading WaitLHis column, this layout matches WAITLIST's shifted by 10
            // bytes; for example, Note starts at 49 here and at 39 there. Note's lPrec of 4000
            // makes it 4001 bytes, most of the record.
            WAITLHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "WaitLHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "WaitList", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "WaitRsn", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 5, szName = "Priority", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 49, lEndPos = 4050, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 7, szName = "Status", siType = 2, lPrec = 5, lBegPos = 4052, lEndPos = 4060, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 4062, lEndPos = 4070, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4072, lEndPos = 4080, lMaxLen = 8 }
            };

            // Single primary index on WaitLHis, with key length 8 + 2 = 10.
            WAITLHIS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "WAITLHIS", siIdxId = 1, szName = "WAITLHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            };

            // lRecSize 4082 is Audit's lEndPos 4080 plus 2.
            WAITLHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "WAITLHIS",
                siNumCol = 9,
                lRecSize = 4082,
                lBufSize = 4114,
                pColumn = WAITLHIS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = WAITLHIS_idx
            };
        }
    }

    /// <summary>
    /// Describes table WAITLIST: eight columns, a primary index on WaitList and a secondary index
    /// on Appointment.
    /// </summary>
    public class WAITLIST
    {
        public List<stHdrOO4Ocol> WAITLIST_col { get; set; }
        public List<stHdrOO4Oindex> WAITLIST_idx { get; set; }
        public stHdrOO4Otbl WAITLIST_tab { get; set; }

        /// <summary>
        /// Returns the current WAITLIST_tab value.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return WAITLIST_tab;
        }
        public WAITLIST()
        {
            // WaitRsn has type 96 with lPrec 6, so it takes 7 bytes (20 to 27), and Priority
            // starts at 29.
            WAITLIST_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "WaitList", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "WaitRsn", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 4, szName = "Priority", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 39, lEndPos = 4040, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 6, szName = "Status", siType = 2, lPrec = 5, lBegPos = 4042, lEndPos = 4050, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 4052, lEndPos = 4060, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4062, lEndPos = 4070, lMaxLen = 8 }
            };

            // The Appointment index comes first and the primary index second; moving either entry
            // means changing siPrimaryIdx below.
            WAITLIST_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "WAITLIST", siIdxId = 1, szName = "WAITLIST_APPOINTMENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } },
                new stHdrOO4Oindex { szTableName = "WAITLIST", siIdxId = 2, szName = "WAITLIST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            };

            // siPrimaryIdx 1 points at WAITLIST_PRIMARY's zero-based list position. lRecSize 4072
            // is Audit's lEndPos 4070 plus 2.
            WAITLIST_tab = new stHdrOO4Otbl
            {
                szTableName = "WAITLIST",
                siNumCol = 8,
                lRecSize = 4072,
                lBufSize = 4098,
                pColumn = WAITLIST_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = WAITLIST_idx
            };
        }
    }

    /// <summary>
    /// Describes table WAITRSN: four columns keyed on WaitRsn.
    /// </summary>
    public class WAITRSN
    {
        public List<stHdrOO4Ocol> WAITRSN_col { get; set; }
        public List<stHdrOO4Oindex> WAITRSN_idx { get; set; }
        public stHdrOO4Otbl WAITRSN_tab { get; set; }

        /// <summary>
        /// Returns the current WAITRSN_tab value.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return WAITRSN_tab;
        }
        public WAITRSN()
        {
            // WaitRsn here has the same type, lPrec and 7-byte width as the WaitRsn columns in
            // WAITLIST and WAITLHIS.
            WAITRSN_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "WaitRsn", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "DefaultPri", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "ExpiryDays", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 }
            };

            // lKeyLen 9 is WaitRsn's lMaxLen 7 plus 2.
            WAITRSN_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "WAITRSN", siIdxId = 1, szName = "WAITRSN_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } }
            };

            // lRecSize 62 is ExpiryDays' lEndPos 60 plus 2; siNumCol 4 and siNumIdx 1 repeat the
            // list counts.
            WAITRSN_tab = new stHdrOO4Otbl
            {
                szTableName = "WAITRSN",
                siNumCol = 4,
                lRecSize = 62,
                lBufSize = 74,
                pColumn = WAITRSN_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = WAITRSN_idx
            };
        }
    }
}
