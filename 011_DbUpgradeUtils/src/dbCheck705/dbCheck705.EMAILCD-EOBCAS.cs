/*
 * Builds fixed layout definitions for seven tables. Each class's constructor fills a list of
 * column descriptors and a list of index descriptors, then a table header that points at both, and
 * GetTableDefn returns that header. Column offsets follow one rule throughout: a column starts two
 * bytes after the previous column's end, its end is its start plus lMaxLen, and lRecSize is the
 * last end plus two. Indexes name their key columns by 1-based siColId, while siPrimaryIdx is the
 * 0-based position of the primary index within the index list.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Only the constructor fills the three properties, so a new instance is complete. Assigning a
    /// new list through a setter later does not touch EMAILCD_tab, which was built from the old
    /// list.
    /// </summary>
    public class EMAILCD
    {
        /// <summary>
        /// Column descriptors are kept in siColId order. Index entries refer back to them by
        /// siColId, so renumbering a column here means changing siColIdxId as well.
        /// </summary>
        public List<stHdrOO4Ocol> EMAILCD_col { get; set; }
        public List<stHdrOO4Oindex> EMAILCD_idx { get; set; }
        /// <summary>
        /// Holds the header that ties the column and index lists together with the record and
        /// buffer sizes.
        /// </summary>
        public stHdrOO4Otbl EMAILCD_tab { get; set; }
        /// <summary>
        /// Returns whatever EMAILCD_tab holds at the time of the call, so a value assigned through
        /// the setter replaces the one the constructor built.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EMAILCD_tab;
        }
        public EMAILCD()
        {
            // Offsets chain from one column to the next: EMailCd ends at 0 + 7 = 7, Description
            // starts at 7 + 2 = 9 and ends at 9 + 51 = 60, and Type starts at 62. Columns of
            // siType 96 or 1 have lMaxLen = lPrec + 1 (6 gives 7, 50 gives 51), while every siType
            // 2 column takes 8 whatever its lPrec. BODY, siType 113, is the one column whose
            // lMaxLen of 484 does not follow from lPrec.
            EMAILCD_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "EMailCd", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 50, lBegPos = 9, lEndPos = 60, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Priority", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Subject", siType = 1, lPrec = 100, lBegPos = 82, lEndPos = 183, lMaxLen = 101 },
                new stHdrOO4Ocol { siColId = 6, szName = "FileName", siType = 1, lPrec = 255, lBegPos = 185, lEndPos = 441, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 7, szName = "BODY", siType = 113, lPrec = 1, lBegPos = 443, lEndPos = 927, lMaxLen = 484 },
                new stHdrOO4Ocol { siColId = 8, szName = "AddNoteCode", siType = 96, lPrec = 6, lBegPos = 929, lEndPos = 936, lMaxLen = 7 },
            };

            // The primary key is column 1 alone, and lKeyLen 9 is that column's lMaxLen 7 plus 2.
            // The same +2 holds for every single-column key in this file. The second entry has no
            // key columns and a zero key length, yet it still counts toward siNumIdx.
            EMAILCD_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "EMAILCD", siIdxId = 1, szName = "EMAILCD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } },
                new stHdrOO4Oindex { szTableName = "EMAILCD", siIdxId = 2, szName = "SYS_IL0000035085C00007$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } },
            };

            // The header is built after both lists so that pColumn and pIndex receive them rather
            // than null. siNumCol 8 and siNumIdx 2 repeat the list counts and must change with
            // them. lRecSize 938 is AddNoteCode's end 936 plus 2, while lBufSize is a separate
            // constant not derived from any field here.
            EMAILCD_tab = new stHdrOO4Otbl
            {
                szTableName = "EMAILCD",
                siNumCol = 8,
                lRecSize = 938,
                lBufSize = 962,
                pColumn = EMAILCD_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = EMAILCD_idx
            };
        }

    }

    /// <summary>
    /// Same shape as EMAILCD: column list, index list and header, all built once in the
    /// constructor.
    /// </summary>
    public class EMAILSET
    {
        public List<stHdrOO4Ocol> EMAILSET_col { get; set; }
        public List<stHdrOO4Oindex> EMAILSET_idx { get; set; }
        public stHdrOO4Otbl EMAILSET_tab { get; set; }
        /// <summary>
        /// Returns the current EMAILSET_tab value, replaced if a caller has assigned through the
        /// setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EMAILSET_tab;
        }
        public EMAILSET()
        {
            // FromAddress runs from 0 to 256, so the next column starts at 258, and SmtpPass ends
            // at 1153. SmtpPort has lPrec 10 and UseSSL has lPrec 5, yet both take 8 bytes, as
            // every siType 2 column does.
            EMAILSET_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "FromAddress", siType = 1, lPrec = 255, lBegPos = 0, lEndPos = 256, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 2, szName = "FromName", siType = 1, lPrec = 255, lBegPos = 258, lEndPos = 514, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 3, szName = "SmtpServerURL", siType = 1, lPrec = 255, lBegPos = 516, lEndPos = 772, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 4, szName = "SmtpPort", siType = 2, lPrec = 10, lBegPos = 774, lEndPos = 782, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "UseSSL", siType = 2, lPrec = 5, lBegPos = 784, lEndPos = 792, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "SmtpUser", siType = 1, lPrec = 255, lBegPos = 794, lEndPos = 1050, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 7, szName = "SmtpPass", siType = 1, lPrec = 100, lBegPos = 1052, lEndPos = 1153, lMaxLen = 101 },
            };

            // The key is the 256-byte FromAddress column, so lKeyLen is 256 + 2 = 258. It is the
            // only index, hence siNumIdx 1 and siPrimaryIdx 0.
            EMAILSET_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "EMAILSET", siIdxId = 1, szName = "EMAILSET_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 258, siColIdxId = new short[] { 1 } },
            };

            // lRecSize 1155 is the final end 1153 plus 2. lBufSize 1174 is given as a constant.
            EMAILSET_tab = new stHdrOO4Otbl
            {
                szTableName = "EMAILSET",
                siNumCol = 7,
                lRecSize = 1155,
                lBufSize = 1174,
                pColumn = EMAILSET_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EMAILSET_idx
            };
        }

    }

    /// <summary>
    /// Another table definition, this one with two indexes where the primary index is not first in
    /// the list.
    /// </summary>
    public class EMPHIS
    {
        public List<stHdrOO4Ocol> EMPHIS_col { get; set; }
        public List<stHdrOO4Oindex> EMPHIS_idx { get; set; }
        public stHdrOO4Otbl EMPHIS_tab { get; set; }
        /// <summary>
        /// Returns the current EMPHIS_tab value.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EMPHIS_tab;
        }
        public EMPHIS()
        {
            // Note, with lPrec 4000 and lMaxLen 4001, takes most of the record: it runs from 220
            // to 4221, which pushes AddressOther to 4223 and every later column beyond it.
            EMPHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Employer", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Name", siType = 96, lPrec = 50, lBegPos = 20, lEndPos = 71, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId = 4, szName = "Address1", siType = 96, lPrec = 30, lBegPos = 73, lEndPos = 104, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 5, szName = "Address2", siType = 96, lPrec = 30, lBegPos = 106, lEndPos = 137, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 6, szName = "City", siType = 96, lPrec = 24, lBegPos = 139, lEndPos = 164, lMaxLen = 25 },
                new stHdrOO4Ocol { siColId = 7, szName = "Province", siType = 96, lPrec = 6, lBegPos = 166, lEndPos = 173, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 8, szName = "Postal", siType = 96, lPrec = 15, lBegPos = 175, lEndPos = 191, lMaxLen = 16 },
                new stHdrOO4Ocol { siColId = 9, szName = "Area", siType = 96, lPrec = 4, lBegPos = 193, lEndPos = 198, lMaxLen = 5 },
                new stHdrOO4Ocol { siColId = 10, szName = "Telephone", siType = 96, lPrec = 8, lBegPos = 200, lEndPos = 209, lMaxLen = 9 },
                new stHdrOO4Ocol { siColId = 11, szName = "Ext", siType = 1, lPrec = 6, lBegPos = 211, lEndPos = 218, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 12, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 220, lEndPos = 4221, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 13, szName = "AddressOther", siType = 96, lPrec = 15, lBegPos = 4223, lEndPos = 4239, lMaxLen = 16 },
                new stHdrOO4Ocol { siColId = 14, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4241, lEndPos = 4249, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4251, lEndPos = 4259, lMaxLen = 8 },
            };

            // The non-unique EMPHIS_EMPLOYER index on column 2 comes first, so the primary index
            // sits at position 1. Each lKeyLen of 10 is an 8-byte column plus 2.
            EMPHIS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "EMPHIS", siIdxId = 1, szName = "EMPHIS_EMPLOYER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } },
                new stHdrOO4Oindex { szTableName = "EMPHIS", siIdxId = 2, szName = "EMPHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
            };

            // siPrimaryIdx is 1, not 0, because it is the list position of EMPHIS_PRIMARY, so
            // reordering EMPHIS_idx requires changing it. lRecSize 4261 is Audit's end 4259 plus
            // 2.
            EMPHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "EMPHIS",
                siNumCol = 15,
                lRecSize = 4261,
                lBufSize = 4298,
                pColumn = EMPHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = EMPHIS_idx
            };
        }

    }

    /// <summary>
    /// Another table definition, with two indexes and the primary index placed second.
    /// </summary>
    public class EMPLOYER
    {
        public List<stHdrOO4Ocol> EMPLOYER_col { get; set; }
        public List<stHdrOO4Oindex> EMPLOYER_idx { get; set; }
        public stHdrOO4Otbl EMPLOYER_tab { get; set; }
        /// <summary>
        /// Returns the current EMPLOYER_tab value.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EMPLOYER_tab;
        }
        public EMPLOYER()
        {
            // The columns match EMPHIS without its leading Id column, so from Name onward each
            // offset is 10 lower than in EMPHIS: Name runs from 10 to 61 here and from 20 to 71
            // there.
            EMPLOYER_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Employer", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Name", siType = 96, lPrec = 50, lBegPos = 10, lEndPos = 61, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId = 3, szName = "Address1", siType = 96, lPrec = 30, lBegPos = 63, lEndPos = 94, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 4, szName = "Address2", siType = 96, lPrec = 30, lBegPos = 96, lEndPos = 127, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 5, szName = "City", siType = 96, lPrec = 24, lBegPos = 129, lEndPos = 154, lMaxLen = 25 },
                new stHdrOO4Ocol { siColId = 6, szName = "Province", siType = 96, lPrec = 6, lBegPos = 156, lEndPos = 163, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 7, szName = "Postal", siType = 96, lPrec = 15, lBegPos = 165, lEndPos = 181, lMaxLen = 16 },
                new stHdrOO4Ocol { siColId = 8, szName = "Area", siType = 96, lPrec = 4, lBegPos = 183, lEndPos = 188, lMaxLen = 5 },
                new stHdrOO4Ocol { siColId = 9, szName = "Telephone", siType = 96, lPrec = 8, lBegPos = 190, lEndPos = 199, lMaxLen = 9 },
                new stHdrOO4Ocol { siColId = 10, szName = "Ext", siType = 1, lPrec = 6, lBegPos = 201, lEndPos = 208, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 11, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 210, lEndPos = 4211, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 12, szName = "AddressOther", siType = 96, lPrec = 15, lBegPos = 4213, lEndPos = 4229, lMaxLen = 16 },
                new stHdrOO4Ocol { siColId = 13, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4231, lEndPos = 4239, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4241, lEndPos = 4249, lMaxLen = 8 },
            };

            // EMPLOYER_NAMEKEY keys on Name, column 2, whose lMaxLen of 51 gives lKeyLen 53.
            // Because it is non-unique, equal names are allowed. The primary index again sits at
            // position 1.
            EMPLOYER_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "EMPLOYER", siIdxId = 1, szName = "EMPLOYER_NAMEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 53, siColIdxId = new short[] { 2 } },
                new stHdrOO4Oindex { szTableName = "EMPLOYER", siIdxId = 2, szName = "EMPLOYER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
            };

            // lRecSize 4251 is Audit's end 4249 plus 2. siPrimaryIdx 1 must follow
            // EMPLOYER_PRIMARY if the index list is reordered.
            EMPLOYER_tab = new stHdrOO4Otbl
            {
                szTableName = "EMPLOYER",
                siNumCol = 14,
                lRecSize = 4251,
                lBufSize = 4282,
                pColumn = EMPLOYER_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = EMPLOYER_idx
            };
        }

    }

    /// <summary>
    /// Another table definition, with a single primary index.
    /// </summary>
    public class EOBADJ
    {
        public List<stHdrOO4Ocol> EOBADJ_col { get; set; }
        public List<stHdrOO4Oindex> EOBADJ_idx { get; set; }
        public stHdrOO4Otbl EOBADJ_tab { get; set; }
        /// <summary>
        /// Returns the current EOBADJ_tab value.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBADJ_tab;
        }
        public EOBADJ()
        {
            // Date uses siType 12 with lPrec 1 and still takes 8 bytes. Amount has lPrec 0 but, as
            // a siType 2 column, also takes 8, running from 35 to 43.
            EOBADJ_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "EOBAdj", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "EOBTSet", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "AdjReason", siType = 96, lPrec = 2, lBegPos = 30, lEndPos = 33, lMaxLen = 3 },
                new stHdrOO4Ocol { siColId = 5, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 35, lEndPos = 43, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "AdjStatus", siType = 2, lPrec = 5, lBegPos = 45, lEndPos = 53, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "ReferenceId", siType = 1, lPrec = 100, lBegPos = 55, lEndPos = 156, lMaxLen = 101 },
            };

            // The only index is the primary one on EOBAdj. Its lKeyLen of 10 is the column's 8
            // bytes plus 2.
            EOBADJ_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "EOBADJ", siIdxId = 1, szName = "EOBADJ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
            };

            // lRecSize 158 is ReferenceId's end 156 plus 2. siPrimaryIdx 0 points at the single
            // index entry.
            EOBADJ_tab = new stHdrOO4Otbl
            {
                szTableName = "EOBADJ",
                siNumCol = 7,
                lRecSize = 158,
                lBufSize = 186,
                pColumn = EOBADJ_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EOBADJ_idx
            };
        }

    }

    /// <summary>
    /// Another table definition, with five columns and a single primary index.
    /// </summary>
    public class EOBAMT
    {
        public List<stHdrOO4Ocol> EOBAMT_col { get; set; }
        public List<stHdrOO4Oindex> EOBAMT_idx { get; set; }
        public stHdrOO4Otbl EOBAMT_tab { get; set; }
        /// <summary>
        /// Returns the current EOBAMT_tab value.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBAMT_tab;
        }
        public EOBAMT()
        {
            // The first three columns have the same types and offsets as in EOBCAS. Qualifier's 3
            // bytes end at 33, so Amount starts at 35.
            EOBAMT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "EOBAmt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "EOBClaim", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "EOBClmIt", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Qualifier", siType = 96, lPrec = 2, lBegPos = 30, lEndPos = 33, lMaxLen = 3 },
                new stHdrOO4Ocol { siColId = 5, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 35, lEndPos = 43, lMaxLen = 8 },
            };

            // Primary key on EOBAmt, column 1, with lKeyLen 8 + 2 = 10.
            EOBAMT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "EOBAMT", siIdxId = 1, szName = "EOBAMT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
            };

            // lRecSize 45 is Amount's end 43 plus 2. siNumCol 5 matches the five column entries.
            EOBAMT_tab = new stHdrOO4Otbl
            {
                szTableName = "EOBAMT",
                siNumCol = 5,
                lRecSize = 45,
                lBufSize = 66,
                pColumn = EOBAMT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EOBAMT_idx
            };
        }

    }

    /// <summary>
    /// Another table definition, with seven columns and a single primary index.
    /// </summary>
    public class EOBCAS
    {
        public List<stHdrOO4Ocol> EOBCAS_col { get; set; }
        public List<stHdrOO4Oindex> EOBCAS_idx { get; set; }
        public stHdrOO4Otbl EOBCAS_tab { get; set; }
        /// <summary>
        /// Returns the current EOBCAS_tab value.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBCAS_tab;
        }
        public EOBCAS()
        {
            // CASReason starts at 35, two past CASGroup's end of 33, and its 7 bytes end at 42.
            // Amount therefore starts at 44 here, not at 35 as in EOBAMT.
            EOBCAS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "EOBCas", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "EOBClaim", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "EOBClmIt", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "CASGroup", siType = 96, lPrec = 2, lBegPos = 30, lEndPos = 33, lMaxLen = 3 },
                new stHdrOO4Ocol { siColId = 5, szName = "CASReason", siType = 96, lPrec = 6, lBegPos = 35, lEndPos = 42, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 6, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 44, lEndPos = 52, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "CasStatus", siType = 2, lPrec = 5, lBegPos = 54, lEndPos = 62, lMaxLen = 8 },
            };

            // Primary key on EOBCas, column 1, whose 8 bytes plus 2 give lKeyLen 10.
            EOBCAS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "EOBCAS", siIdxId = 1, szName = "EOBCAS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
            };

            // lRecSize 64 is CasStatus's end 62 plus 2. siNumCol 7 and siNumIdx 1 match the two
            // lists built above.
            EOBCAS_tab = new stHdrOO4Otbl
            {
                szTableName = "EOBCAS",
                siNumCol = 7,
                lRecSize = 64,
                lBufSize = 90,
                pColumn = EOBCAS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EOBCAS_idx
            };
        }

    }
}
