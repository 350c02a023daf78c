/*
 * Builds in-memory schema descriptions for seven tables, one class per table, using the shared
 * column, index and table types from dbCheckShared. Each constructor fills a column list, then an
 * index list whose entries refer to columns by siColId, and then a table record that points at
 * both lists and repeats their counts and the record size. Callers construct an instance and read
 * the result through GetTableDefn. The classes share no state. The table record holds the same
 * List instances as the col and idx properties, so edits made to those lists later show through
 * pColumn and pIndex, while assigning a new list to a property does not.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

//This class is auto-generated

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// Schema for VKCLMIT: 23 columns and three indexes, including the only multi-column key in
    /// this file.
    /// </summary>
    public class VKCLMIT
    {
        /// <summary>
        /// Column descriptors kept in siColId order; index entries name columns by siColId, which
        /// counts from 1, not by list position.
        /// </summary>
        public List<stHdrOO4Ocol> VKCLMIT_col {get;set;}
        public List<stHdrOO4Oindex> VKCLMIT_idx {get;set;}
        public stHdrOO4Otbl VKCLMIT_tab {get;set;}

         /// <summary>
         /// Returns the record set by the constructor without rebuilding it, so a caller that
         /// reassigns VKCLMIT_tab gets the reassigned value here.
         /// </summary>
         public stHdrOO4Otbl GetTableDefn()
        {
            return VKCLMIT_tab;
        }
        public VKCLMIT()
        {
            // Each column occupies lMaxLen bytes from lBegPos, and the next column starts at the
            // previous lEndPos plus 2. siType 2 columns take 8 bytes whatever their lPrec, so
            // Total with lPrec 0 still spans 85 to 93; siType 96 columns take lPrec + 1, so Site
            // with lPrec 3 spans 70 to 74. Inserting or resizing a column means shifting every
            // later lBegPos and lEndPos.
            VKCLMIT_col = new List<stHdrOO4Ocol>() 
            {
                new stHdrOO4Ocol {siColId = 1, szName = "VKClmIt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 2, szName = "VKClaim", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 4, szName = "Id", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 5, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 6, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 7, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 60, lEndPos = 68, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 8, szName = "Site", siType = 96, lPrec = 3, lBegPos = 70, lEndPos = 74, lMaxLen = 4}
               , new stHdrOO4Ocol {siColId = 9, szName = "Surface", siType = 96, lPrec = 6, lBegPos = 76, lEndPos = 83, lMaxLen = 7}
               , new stHdrOO4Ocol {siColId = 10, szName = "Total", siType = 2, lPrec = 0, lBegPos = 85, lEndPos = 93, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 11, szName = "InsTotal", siType = 2, lPrec = 0, lBegPos = 95, lEndPos = 103, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 12, szName = "LabOrigRecNo", siType = 2, lPrec = 10, lBegPos = 105, lEndPos = 113, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 13, szName = "PmtGrantedAmt", siType = 2, lPrec = 0, lBegPos = 115, lEndPos = 123, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 14, szName = "PmtType", siType = 2, lPrec = 5, lBegPos = 125, lEndPos = 133, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 15, szName = "ProcessType", siType = 2, lPrec = 5, lBegPos = 135, lEndPos = 143, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 16, szName = "TrxErrCd1", siType = 96, lPrec = 4, lBegPos = 145, lEndPos = 150, lMaxLen = 5}
               , new stHdrOO4Ocol {siColId = 17, szName = "TrxErrCd2", siType = 96, lPrec = 4, lBegPos = 152, lEndPos = 157, lMaxLen = 5}
               , new stHdrOO4Ocol {siColId = 18, szName = "TrxErrCd3", siType = 96, lPrec = 4, lBegPos = 159, lEndPos = 164, lMaxLen = 5}
               , new stHdrOO4Ocol {siColId = 19, szName = "LabTotal", siType = 2, lPrec = 0, lBegPos = 166, lEndPos = 174, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 20, szName = "LabInsTotal", siType = 2, lPrec = 0, lBegPos = 176, lEndPos = 184, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 21, szName = "ErrCode", siType = 2, lPrec = 5, lBegPos = 186, lEndPos = 194, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 22, szName = "SeqNo", siType = 2, lPrec = 10, lBegPos = 196, lEndPos = 204, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 23, szName = "PrevInsPmtId", siType = 2, lPrec = 10, lBegPos = 206, lEndPos = 214, lMaxLen = 8}
            };
            // Indexes are added in siIdxId order; in each entry the length of siColIdxId matches
            // siFldsInKey.
            var tmp = new List<stHdrOO4Oindex>();
            // Non-unique index on OrigRecNo, column 6; lKeyLen 10 is that column's lMaxLen 8 plus
            // 2, the rule every single-column index here follows.
            tmp.Add(new stHdrOO4Oindex{szTableName = "VKCLMIT", siIdxId = 1, szName = "VKCLMIT_ORIGRECNO", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] {6}});
            // The primary key is the second entry, so the table record below sets siPrimaryIdx to
            // 1: that field is the zero-based position in the index list, while siIdxId counts
            // from 1.
            tmp.Add(new stHdrOO4Oindex{szTableName = "VKCLMIT", siIdxId = 2, szName = "VKCLMIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] {1}});
            // Key over Type, Id and Treatment, columns 3, 4 and 5. lKeyLen 30 is three slots of 8
            // + 2, not the sum of their lPrec values 5 + 10 + 5 = 20.
            tmp.Add(new stHdrOO4Oindex{szTableName = "VKCLMIT", siIdxId = 3, szName = "VKCLMIT_TRX", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new Int16[] {3,4,5}});
            VKCLMIT_idx = tmp;
            // Built last because it captures the col and idx lists as they are now; built before
            // them, pColumn and pIndex would be null. siNumCol 23 and siNumIdx 3 repeat the list
            // counts, and lRecSize 216 is the last column's lEndPos 214 plus 2, so all three
            // change with any column or index edit. lBufSize is set directly and is not derived
            // from the columns here.
            VKCLMIT_tab = new stHdrOO4Otbl {szTableName = "VKCLMIT", siNumCol = 23, lRecSize = 216, lBufSize = 322, pColumn = this.VKCLMIT_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = this.VKCLMIT_idx };            
        }
    }
}

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// Schema for VKCOMM: ten columns under a single primary index on VKComm.
    /// </summary>
    public class VKCOMM
    {
        public List<stHdrOO4Ocol> VKCOMM_col {get;set;}
        public List<stHdrOO4Oindex> VKCOMM_idx {get;set;}
        public stHdrOO4Otbl VKCOMM_tab {get;set;}

         public stHdrOO4Otbl GetTableDefn()
        {
            return VKCOMM_tab;
        }
        public VKCOMM()
        {
            // Text is the one siType 1 column here: lPrec 140 gives lMaxLen 141, and 60 + 141 puts
            // lEndPos at 201. The three RetCd columns are siType 96, with lPrec 4 giving 5 bytes
            // each.
            VKCOMM_col = new List<stHdrOO4Ocol>() 
            {
                new stHdrOO4Ocol {siColId = 1, szName = "VKComm", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 2, szName = "VKBatch", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 3, szName = "VKClaim", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 4, szName = "VKClmIt", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 5, szName = "Type", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 6, szName = "LineNo", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 7, szName = "Text", siType = 1, lPrec = 140, lBegPos = 60, lEndPos = 201, lMaxLen = 141}
               , new stHdrOO4Ocol {siColId = 8, szName = "RetCd1", siType = 96, lPrec = 4, lBegPos = 203, lEndPos = 208, lMaxLen = 5}
               , new stHdrOO4Ocol {siColId = 9, szName = "RetCd2", siType = 96, lPrec = 4, lBegPos = 210, lEndPos = 215, lMaxLen = 5}
               , new stHdrOO4Ocol {siColId = 10, szName = "RetCd3", siType = 96, lPrec = 4, lBegPos = 217, lEndPos = 222, lMaxLen = 5}
            };
            var tmp = new List<stHdrOO4Oindex>();
            // The primary index is the only entry, so siPrimaryIdx below is 0.
            tmp.Add(new stHdrOO4Oindex{szTableName = "VKCOMM", siIdxId = 1, szName = "VKCOMM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] {1}});
            VKCOMM_idx = tmp;
            // lRecSize 224 is RetCd3's lEndPos 222 plus 2; siNumCol 10 matches the column list.
            VKCOMM_tab = new stHdrOO4Otbl {szTableName = "VKCOMM", siNumCol = 10, lRecSize = 224, lBufSize = 258, pColumn = this.VKCOMM_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.VKCOMM_idx };            
        }
    }
}

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// Schema for VKREMERR, keyed by the siType 96 column Code rather than by a numeric column.
    /// </summary>
    public class VKREMERR
    {
        public List<stHdrOO4Ocol> VKREMERR_col {get;set;}
        public List<stHdrOO4Oindex> VKREMERR_idx {get;set;}
        public stHdrOO4Otbl VKREMERR_tab {get;set;}

         public stHdrOO4Otbl GetTableDefn()
        {
            return VKREMERR_tab;
        }
        public VKREMERR()
        {
            // Description, with lPrec 200, runs from 7 to 208 and so sets most of the record size.
            VKREMERR_col = new List<stHdrOO4Ocol>() 
            {
                new stHdrOO4Ocol {siColId = 1, szName = "Code", siType = 96, lPrec = 4, lBegPos = 0, lEndPos = 5, lMaxLen = 5}
               , new stHdrOO4Ocol {siColId = 2, szName = "Description", siType = 1, lPrec = 200, lBegPos = 7, lEndPos = 208, lMaxLen = 201}
               , new stHdrOO4Ocol {siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 210, lEndPos = 218, lMaxLen = 8}
            };
            var tmp = new List<stHdrOO4Oindex>();
            // lKeyLen 7 is Code's lMaxLen 5 plus 2, so key length follows column width for this
            // character key as well.
            tmp.Add(new stHdrOO4Oindex{szTableName = "VKREMERR", siIdxId = 1, szName = "VKREMERR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 7, siColIdxId = new Int16[] {1}});
            VKREMERR_idx = tmp;
            // lRecSize 220 is Inactive's lEndPos 218 plus 2.
            VKREMERR_tab = new stHdrOO4Otbl {szTableName = "VKREMERR", siNumCol = 3, lRecSize = 220, lBufSize = 226, pColumn = this.VKREMERR_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.VKREMERR_idx };            
        }
    }
}

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// Schema for V_PTLETTER_MU: eight columns with a primary index and a patient lookup index.
    /// </summary>
    public class V_PTLETTER_MU
    {
        public List<stHdrOO4Ocol> V_PTLETTER_MU_col {get;set;}
        public List<stHdrOO4Oindex> V_PTLETTER_MU_idx {get;set;}
        public stHdrOO4Otbl V_PTLETTER_MU_tab {get;set;}

         public stHdrOO4Otbl GetTableDefn()
        {
            return V_PTLETTER_MU_tab;
        }
        public V_PTLETTER_MU()
        {
            // Date and AppDate use siType 12 and, like siType 2, take 8 bytes; Description with
            // lPrec 80 takes 81 bytes, from 20 to 101.
            V_PTLETTER_MU_col = new List<stHdrOO4Ocol>() 
            {
                new stHdrOO4Ocol {siColId = 1, szName = "PtLetter", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 3, szName = "Description", siType = 1, lPrec = 80, lBegPos = 20, lEndPos = 101, lMaxLen = 81}
               , new stHdrOO4Ocol {siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 103, lEndPos = 111, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 5, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 113, lEndPos = 121, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 6, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 123, lEndPos = 131, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 7, szName = "AppDate", siType = 12, lPrec = 1, lBegPos = 133, lEndPos = 141, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 8, szName = "Status", siType = 2, lPrec = 5, lBegPos = 143, lEndPos = 151, lMaxLen = 8}
            };
            var tmp = new List<stHdrOO4Oindex>();
            // Primary index listed first, so siPrimaryIdx below is 0; its szName is kept as given
            // and differs from the table-name prefix used by the other indexes.
            tmp.Add(new stHdrOO4Oindex{szTableName = "V_PTLETTER_MU", siIdxId = 1, szName = "SYS_C_SNAP$_3609PTLDETAILS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] {1}});
            // Non-unique index on Patient, column 2, with lKeyLen 10 from 8 + 2.
            tmp.Add(new stHdrOO4Oindex{szTableName = "V_PTLETTER_MU", siIdxId = 2, szName = "V_PTLETTER_MU_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] {2}});
            V_PTLETTER_MU_idx = tmp;
            // lRecSize 153 is Status's lEndPos 151 plus 2; siNumIdx 2 matches the two entries
            // above.
            V_PTLETTER_MU_tab = new stHdrOO4Otbl {szTableName = "V_PTLETTER_MU", siNumCol = 8, lRecSize = 153, lBufSize = 186, pColumn = this.V_PTLETTER_MU_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = this.V_PTLETTER_MU_idx };            
        }
    }
}

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// Schema for WAITLHIS. Its columns repeat WAITLIST's with the WaitLHis key added in front,
    /// which moves every later offset up by 10 bytes.
    /// </summary>
    public class WAITLHIS
    {
        public List<stHdrOO4Ocol> WAITLHIS_col {get;set;}
        public List<stHdrOO4Oindex> WAITLHIS_idx {get;set;}
        public stHdrOO4Otbl WAITLHIS_tab {get;set;}

         public stHdrOO4Otbl GetTableDefn()
        {
            return WAITLHIS_tab;
        }
        public WAITLHIS()
        {
            // Note, siType 1 with lPrec 4000, takes 4001 bytes, from 49 to 4050, which puts the
            // following columns past offset 4000.
            WAITLHIS_col = new List<stHdrOO4Ocol>() 
            {
                new stHdrOO4Ocol {siColId = 1, szName = "WaitLHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 2, szName = "WaitList", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 3, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 4, szName = "WaitRsn", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7}
               , new stHdrOO4Ocol {siColId = 5, szName = "Priority", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 6, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 49, lEndPos = 4050, lMaxLen = 4001}
               , new stHdrOO4Ocol {siColId = 7, szName = "Status", siType = 2, lPrec = 5, lBegPos = 4052, lEndPos = 4060, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 8, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 4062, lEndPos = 4070, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4072, lEndPos = 4080, lMaxLen = 8}
            };
            var tmp = new List<stHdrOO4Oindex>();
            // Single primary index on WaitLHis, column 1, with lKeyLen 10.
            tmp.Add(new stHdrOO4Oindex{szTableName = "WAITLHIS", siIdxId = 1, szName = "WAITLHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] {1}});
            WAITLHIS_idx = tmp;
            // lRecSize 4082 is Audit's lEndPos 4080 plus 2.
            WAITLHIS_tab = new stHdrOO4Otbl {szTableName = "WAITLHIS", siNumCol = 9, lRecSize = 4082, lBufSize = 4114, pColumn = this.WAITLHIS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.WAITLHIS_idx };            
        }
    }
}

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// Schema for WAITLIST. Its WaitRsn column is siType 96 with lMaxLen 7, the same width as the
    /// WaitRsn key column in WAITRSN.
    /// </summary>
    public class WAITLIST
    {
        public List<stHdrOO4Ocol> WAITLIST_col {get;set;}
        public List<stHdrOO4Oindex> WAITLIST_idx {get;set;}
        public stHdrOO4Otbl WAITLIST_tab {get;set;}

         public stHdrOO4Otbl GetTableDefn()
        {
            return WAITLIST_tab;
        }
        public WAITLIST()
        {
            // Same layout as WAITLHIS minus its leading key, so Note here spans 39 to 4040.
            WAITLIST_col = new List<stHdrOO4Ocol>() 
            {
                new stHdrOO4Ocol {siColId = 1, szName = "WaitList", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 2, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 3, szName = "WaitRsn", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7}
               , new stHdrOO4Ocol {siColId = 4, szName = "Priority", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 5, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 39, lEndPos = 4040, lMaxLen = 4001}
               , new stHdrOO4Ocol {siColId = 6, szName = "Status", siType = 2, lPrec = 5, lBegPos = 4042, lEndPos = 4050, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 7, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 4052, lEndPos = 4060, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4062, lEndPos = 4070, lMaxLen = 8}
            };
            var tmp = new List<stHdrOO4Oindex>();
            // The Appointment index is listed first, so the primary index sits at position 1 and
            // siPrimaryIdx below is 1, even though its siIdxId is 2.
            tmp.Add(new stHdrOO4Oindex{szTableName = "WAITLIST", siIdxId = 1, szName = "WAITLIST_APPOINTMENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] {2}});
            tmp.Add(new stHdrOO4Oindex{szTableName = "WAITLIST", siIdxId = 2, szName = "WAITLIST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] {1}});
            WAITLIST_idx = tmp;
            // lRecSize 4072 is Audit's lEndPos 4070 plus 2.
            WAITLIST_tab = new stHdrOO4Otbl {szTableName = "WAITLIST", siNumCol = 8, lRecSize = 4072, lBufSize = 4098, pColumn = this.WAITLIST_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = this.WAITLIST_idx };            
        }
    }
}

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// Schema for WAITRSN: four columns keyed by the 7-byte WaitRsn column, the smallest record in
    /// this file.
    /// </summary>
    public class WAITRSN
    {
        public List<stHdrOO4Ocol> WAITRSN_col {get;set;}
        public List<stHdrOO4Oindex> WAITRSN_idx {get;set;}
        public stHdrOO4Otbl WAITRSN_tab {get;set;}

         public stHdrOO4Otbl GetTableDefn()
        {
            return WAITRSN_tab;
        }
        public WAITRSN()
        {
            WAITRSN_col = new List<stHdrOO4Ocol>() 
            {
                new stHdrOO4Ocol {siColId = 1, szName = "WaitRsn", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7}
               , new stHdrOO4Ocol {siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31}
               , new stHdrOO4Ocol {siColId = 3, szName = "DefaultPri", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8}
               , new stHdrOO4Ocol {siColId = 4, szName = "ExpiryDays", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8}
            };
            var tmp = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is WaitRsn's lMaxLen 7 plus 2.
            tmp.Add(new stHdrOO4Oindex{szTableName = "WAITRSN", siIdxId = 1, szName = "WAITRSN_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new Int16[] {1}});
            WAITRSN_idx = tmp;
            // lRecSize 62 is ExpiryDays' lEndPos 60 plus 2; siNumCol 4 and siNumIdx 1 match the
            // lists above.
            WAITRSN_tab = new stHdrOO4Otbl {szTableName = "WAITRSN", siNumCol = 4, lRecSize = 62, lBufSize = 74, pColumn = this.WAITRSN_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.WAITRSN_idx };            
        }
    }
}
