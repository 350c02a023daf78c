/*
 * Builds fixed, in-memory schema descriptions for six tables, one class per table. Each class
 * exposes its column list, its index list and a table record through properties, and GetTableDefn
 * returns that record. Every constructor fills the column list first, then the index list, and
 * last the table record, which points at the two lists, so the order of the three steps matters.
 * The descriptors give each column's byte span inside a record, each index's key column ids, and
 * totals that must agree with the lists: column count, index count, record size and primary index
 * position. The classes hold no other state and share none with each other.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    ///////////////////////////////////////////////////////////////////////////
    public class CLAIMH
    {
        /// <summary>
        /// Column descriptors in siColId order, 1 through 20. Each entry's lBegPos is the previous
        /// entry's lEndPos plus 2, and lEndPos is lBegPos plus lMaxLen. For example, Insurance
        /// starts at 80 with lMaxLen 7, so it ends at 87, and Doctor starts at 89.
        /// </summary>
        public List<stHdrOO4Ocol> CLAIMH_col { get; set; }
        /// <summary>
        /// Index descriptors. Their siColIdxId arrays hold siColId values from CLAIMH_col, which
        /// are 1-based ids, not zero-based list positions.
        /// </summary>
        public List<stHdrOO4Oindex> CLAIMH_idx { get; set; }
        /// <summary>
        /// This property is settable. Replacing CLAIMH_col or CLAIMH_idx after construction leaves
        /// this record's pColumn and pIndex pointing at the lists built in the constructor.
        /// </summary>
        public stHdrOO4Otbl CLAIMH_tab { get; set; }

        /// <summary>
        /// Returns whatever CLAIMH_tab holds at call time, with no lookup or rebuild, so a later
        /// assignment to the property shows up here.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CLAIMH_tab;
        }

        /// <summary>
        /// Columns come first, then indexes, then the table record, because the record's
        /// initializer reads CLAIMH_col and CLAIMH_idx and would capture null if it ran earlier.
        /// Across this file, siType 2 and 12 always get lMaxLen 8 whatever lPrec is, and siType 1
        /// and 96 get lPrec plus 1. For example, ControlNumber with lPrec 50 gets 51. BUFFER, the
        /// only siType 112 column, takes 484 bytes with lPrec 1.
        /// </summary>
        public CLAIMH()
        {
            // Column Definition
            this.CLAIMH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "ClaimH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 3, szName = "Id", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 4, szName = "InsNumber", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 5, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 6, szName = "Status", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 7, szName = "Date", siType = 12, lPrec = 1, lBegPos = 60, lEndPos = 68, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 8, szName = "FormType", siType = 2, lPrec = 10, lBegPos = 70, lEndPos = 78, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 9, szName = "Insurance", siType = 96, lPrec = 6, lBegPos = 80, lEndPos = 87, lMaxLen = 7 }, 
                new stHdrOO4Ocol() { siColId = 10, szName = "Doctor", siType = 96, lPrec = 10, lBegPos = 89, lEndPos = 100, lMaxLen = 11 }, 
                new stHdrOO4Ocol() { siColId = 11, szName = "HeldType", siType = 2, lPrec = 5, lBegPos = 102, lEndPos = 110, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 12, szName = "BUFFER", siType = 112, lPrec = 1, lBegPos = 112, lEndPos = 596, lMaxLen = 484 }, 
                new stHdrOO4Ocol() { siColId = 13, szName = "Practice", siType = 2, lPrec = 5, lBegPos = 598, lEndPos = 606, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 14, szName = "ControlNumber", siType = 1, lPrec = 50, lBegPos = 608, lEndPos = 659, lMaxLen = 51 }, 
                new stHdrOO4Ocol() { siColId = 15, szName = "IsVoid", siType = 2, lPrec = 5, lBegPos = 661, lEndPos = 669, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 16, szName = "SubmitterClmId", siType = 1, lPrec = 38, lBegPos = 671, lEndPos = 710, lMaxLen = 39 }, 
                new stHdrOO4Ocol() { siColId = 17, szName = "EDI", siType = 1, lPrec = 15, lBegPos = 712, lEndPos = 728, lMaxLen = 16 }, 
                new stHdrOO4Ocol() { siColId = 18, szName = "Claim", siType = 2, lPrec = 10, lBegPos = 730, lEndPos = 738, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 19, szName = "EDIStatus", siType = 2, lPrec = 5, lBegPos = 740, lEndPos = 748, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 20, szName = "Facility", siType = 96, lPrec = 6, lBegPos = 750, lEndPos = 757, lMaxLen = 7 }
            };

            // Index
            List<stHdrOO4Oindex> preTab0Idx = new List<stHdrOO4Oindex>();
            // This is a non-unique, single-field index on siColId 5, Patient. In every index of
            // this file, lKeyLen is 10 times siFldsInKey, not the sum of the key columns' lPrec
            // values.
            preTab0Idx.Add(new stHdrOO4Oindex() { szTableName = "CLAIMH", siIdxId = 1, szName = "CLAIMH_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 5 } });
            // This is the only entry with siPrimary 1. It sits at list position 1, so the table
            // record sets siPrimaryIdx to 1 rather than to this entry's siIdxId of 2.
            preTab0Idx.Add(new stHdrOO4Oindex() { szTableName = "CLAIMH", siIdxId = 2, szName = "CLAIMH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Type, Id and InsNumber have lPrec 5, 10 and 5, yet the three fields give lKeyLen 30
            // under the 10-per-field rule. siFldsInKey matches the array length of 3.
            preTab0Idx.Add(new stHdrOO4Oindex() { szTableName = "CLAIMH", siIdxId = 3, szName = "CLAIMH_TYPEIDINSNUMBER", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 2, 3, 4 } });
            // This index is flagged unique but lists no key columns, with siFldsInKey and lKeyLen
            // both 0. It still counts toward siNumIdx, which is 4.
            preTab0Idx.Add(new stHdrOO4Oindex() { szTableName = "CLAIMH", siIdxId = 4, szName = "SYS_IL0000035061C00012$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } });
            // Stored before the table record is built so that pIndex picks up this list.
            this.CLAIMH_idx = preTab0Idx;

            // Table Definition
            this.CLAIMH_tab = new stHdrOO4Otbl
            {
                szTableName = "CLAIMH",
                siNumCol = 20,
                lRecSize = 759,
                lBufSize = 846,
                pColumn = CLAIMH_col,
                siNumIdx = 4,
                siPrimaryIdx = 1,
                pIndex = CLAIMH_idx
            };
        }
    } //<end class CLAIMH>
    ///////////////////////////////////////////////////////////////////////////
    ///////////////////////////////////////////////////////////////////////////
    public class CLAIMHIS
    {
        /// <summary>
        /// In all six classes, lRecSize equals the last column's lEndPos plus the same 2-byte gap
        /// used between columns. Here the last column, ClaimH, ends at 105, so the record size is
        /// 107.
        /// </summary>
        public List<stHdrOO4Ocol> CLAIMHIS_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMHIS_idx { get; set; }
        public stHdrOO4Otbl CLAIMHIS_tab { get; set; }

        /// <summary>
        /// Plain accessor with the same contract as the other GetTableDefn methods in this file.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CLAIMHIS_tab;
        }

        /// <summary>
        /// Uses the same three-step build order as CLAIMH. Here the primary index is the first list
        /// entry, so siPrimaryIdx is 0 even though siIdxId is 1.
        /// </summary>
        public CLAIMHIS()
        {
            // Column Definition
            this.CLAIMHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "ClaimHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 3, szName = "Id", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 5, szName = "Company", siType = 96, lPrec = 6, lBegPos = 40, lEndPos = 47, lMaxLen = 7 }, 
                new stHdrOO4Ocol() { siColId = 6, szName = "User", siType = 2, lPrec = 10, lBegPos = 49, lEndPos = 57, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 7, szName = "SendType", siType = 2, lPrec = 5, lBegPos = 59, lEndPos = 67, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 8, szName = "IsVoid", siType = 2, lPrec = 5, lBegPos = 69, lEndPos = 77, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 9, szName = "EDI", siType = 1, lPrec = 15, lBegPos = 79, lEndPos = 95, lMaxLen = 16 }, 
                new stHdrOO4Ocol() { siColId = 10, szName = "ClaimH", siType = 2, lPrec = 10, lBegPos = 97, lEndPos = 105, lMaxLen = 8 }
            };

            // Index
            List<stHdrOO4Oindex> preTab1Idx = new List<stHdrOO4Oindex>();
            // The primary key is ClaimHis alone (siColId 1), with one field and lKeyLen 10.
            preTab1Idx.Add(new stHdrOO4Oindex() { szTableName = "CLAIMHIS", siIdxId = 1, szName = "CLAIMHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // A non-unique two-field key over Type and Id (siColId 2 and 3), so lKeyLen is 20.
            // Several history rows may share one Type and Id pair.
            preTab1Idx.Add(new stHdrOO4Oindex() { szTableName = "CLAIMHIS", siIdxId = 2, szName = "CLAIMHIS_TRX", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 3 } });
            this.CLAIMHIS_idx = preTab1Idx;

            // Table Definition	
            this.CLAIMHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "CLAIMHIS",
                siNumCol = 10,
                lRecSize = 107,
                lBufSize = 146,
                pColumn = CLAIMHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = CLAIMHIS_idx
            };
        }
    } //<end class CLAIMHIS>
    ///////////////////////////////////////////////////////////////////////////
    ///////////////////////////////////////////////////////////////////////////
    public class CLAIMINQ
    {
        /// <summary>
        /// Remarks, with lPrec 4000 and siType 1, spans bytes 38 to 4039. That pushes Status to
        /// 4041 and makes lRecSize 4051, far larger than any other table here.
        /// </summary>
        public List<stHdrOO4Ocol> CLAIMINQ_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMINQ_idx { get; set; }
        public stHdrOO4Otbl CLAIMINQ_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CLAIMINQ_tab;
        }

        /// <summary>
        /// This table has a single index, so siNumIdx is 1 and the primary index sits at position
        /// 0.
        /// </summary>
        public CLAIMINQ()
        {
            // Column Definition
            this.CLAIMINQ_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 2, szName = "ClaimHisId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 3, szName = "DocControlNumber", siType = 1, lPrec = 15, lBegPos = 20, lEndPos = 36, lMaxLen = 16 }, 
                new stHdrOO4Ocol() { siColId = 4, szName = "Remarks", siType = 1, lPrec = 4000, lBegPos = 38, lEndPos = 4039, lMaxLen = 4001 }, 
                new stHdrOO4Ocol() { siColId = 5, szName = "Status", siType = 2, lPrec = 5, lBegPos = 4041, lEndPos = 4049, lMaxLen = 8 }
            };

            // Index
            List<stHdrOO4Oindex> preTab2Idx = new List<stHdrOO4Oindex>();
            // The primary key is Id (siColId 1) alone; ClaimHisId has no index of its own.
            preTab2Idx.Add(new stHdrOO4Oindex() { szTableName = "CLAIMINQ", siIdxId = 1, szName = "CLAIMINQ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Must be set before the record initializer below reads CLAIMINQ_idx.
            this.CLAIMINQ_idx = preTab2Idx;

            // Table Definition	
            this.CLAIMINQ_tab = new stHdrOO4Otbl
            {
                szTableName = "CLAIMINQ",
                siNumCol = 5,
                lRecSize = 4051,
                lBufSize = 4066,
                pColumn = CLAIMINQ_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLAIMINQ_idx
            };
        }
    } //<end class CLAIMINQ>
    ///////////////////////////////////////////////////////////////////////////
    ///////////////////////////////////////////////////////////////////////////
    public class CLAIMIT
    {
        /// <summary>
        /// Eight columns with no single-column id key. Buffer and Buffer2 both have lPrec 255 and
        /// lMaxLen 256 but differ in siType, 96 versus 1.
        /// </summary>
        public List<stHdrOO4Ocol> CLAIMIT_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMIT_idx { get; set; }
        public stHdrOO4Otbl CLAIMIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CLAIMIT_tab;
        }

        /// <summary>
        /// Builds the columns, indexes and record in that order, as the other constructors do.
        /// </summary>
        public CLAIMIT()
        {
            // Column Definition
            this.CLAIMIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 3, szName = "InsNumber", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 4, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 5, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 6, szName = "Status", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 7, szName = "Buffer", siType = 96, lPrec = 255, lBegPos = 60, lEndPos = 316, lMaxLen = 256 }, 
                new stHdrOO4Ocol() { siColId = 8, szName = "Buffer2", siType = 1, lPrec = 255, lBegPos = 318, lEndPos = 574, lMaxLen = 256 }
            };

            // Index
            List<stHdrOO4Oindex> preTab3Idx = new List<stHdrOO4Oindex>();
            // The Patient index is listed first, so the primary index lands at position 1 and
            // siPrimaryIdx is 1.
            preTab3Idx.Add(new stHdrOO4Oindex() { szTableName = "CLAIMIT", siIdxId = 1, szName = "CLAIMIT_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 5 } });
            // A composite primary key over Type, Id, InsNumber and Treatment, siColId 1 to 4.
            // Uniqueness holds only for the four values together, and lKeyLen 40 is 4 × 10.
            preTab3Idx.Add(new stHdrOO4Oindex() { szTableName = "CLAIMIT", siIdxId = 2, szName = "CLAIMIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 4, lKeyLen = 40, siColIdxId = new short[] { 1, 2, 3, 4 } });
            // Stored before the record below so that pIndex refers to this list.
            this.CLAIMIT_idx = preTab3Idx;

            // Table Definition	
            this.CLAIMIT_tab = new stHdrOO4Otbl
            {
                szTableName = "CLAIMIT",
                siNumCol = 8,
                lRecSize = 576,
                lBufSize = 610,
                pColumn = CLAIMIT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CLAIMIT_idx
            };
        }
    } //<end class CLAIMIT>
    ///////////////////////////////////////////////////////////////////////////
    ///////////////////////////////////////////////////////////////////////////
    public class CLAIMITH
    {
        /// <summary>
        /// The columns match CLAIMIT's eight, in the same order and with the same siType and lPrec,
        /// preceded by two ids, ClaimItH and ClaimH. Every later lBegPos is therefore 20 higher,
        /// for example Buffer at 80 instead of 60, and lRecSize is 596 instead of 576.
        /// </summary>
        public List<stHdrOO4Ocol> CLAIMITH_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMITH_idx { get; set; }
        public stHdrOO4Otbl CLAIMITH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CLAIMITH_tab;
        }

        /// <summary>
        /// Builds the columns, indexes and record in that order; siPrimaryIdx below must track
        /// where the primary entry lands in the index list.
        /// </summary>
        public CLAIMITH()
        {
            // Column Definition
            this.CLAIMITH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "ClaimItH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 2, szName = "ClaimH", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 4, szName = "Id", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 5, szName = "InsNumber", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 6, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 7, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 8, szName = "Status", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 9, szName = "Buffer", siType = 96, lPrec = 255, lBegPos = 80, lEndPos = 336, lMaxLen = 256 }, 
                new stHdrOO4Ocol() { siColId = 10, szName = "Buffer2", siType = 1, lPrec = 255, lBegPos = 338, lEndPos = 594, lMaxLen = 256 }
            };

            // Index
            List<stHdrOO4Oindex> preTab4Idx = new List<stHdrOO4Oindex>();
            // siColId 7 is Patient here, because the two leading id columns shift it from 5 in
            // CLAIMIT.
            preTab4Idx.Add(new stHdrOO4Oindex() { szTableName = "CLAIMITH", siIdxId = 1, szName = "CLAIMITH_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 7 } });
            // The primary key is ClaimItH alone. Because it is the second entry, siPrimaryIdx in
            // the record is 1.
            preTab4Idx.Add(new stHdrOO4Oindex() { szTableName = "CLAIMITH", siIdxId = 2, szName = "CLAIMITH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // These are the same four fields that form CLAIMIT's primary key, siColId 3 to 6 here.
            // In this table they are non-unique, so several rows may share them; lKeyLen is 40.
            preTab4Idx.Add(new stHdrOO4Oindex() { szTableName = "CLAIMITH", siIdxId = 3, szName = "CLAIMITH_TYPEIDINSNUMBER", siPrimary = 0, siUnique = 0, siFldsInKey = 4, lKeyLen = 40, siColIdxId = new short[] { 3, 4, 5, 6 } });
            // Set before the record is built; siNumIdx 3 in the record must equal this list's
            // count.
            this.CLAIMITH_idx = preTab4Idx;

            // Table Definition	
            this.CLAIMITH_tab = new stHdrOO4Otbl
            {
                szTableName = "CLAIMITH",
                siNumCol = 10,
                lRecSize = 596,
                lBufSize = 642,
                pColumn = CLAIMITH_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = CLAIMITH_idx
            };
        }
    } //<end class CLAIMITH>
    ///////////////////////////////////////////////////////////////////////////
    ///////////////////////////////////////////////////////////////////////////
    public class CLAIMRIT
    {
        /// <summary>
        /// Five columns ending at 47, giving lRecSize 49. RARemark takes 7 bytes (lPrec 6 plus 1),
        /// which places Audit at 39 instead of the 40 an 8-byte column would leave.
        /// </summary>
        public List<stHdrOO4Ocol> CLAIMRIT_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMRIT_idx { get; set; }
        public stHdrOO4Otbl CLAIMRIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CLAIMRIT_tab;
        }

        /// <summary>
        /// Same build order as the other constructors, with one index, so siNumIdx is 1.
        /// </summary>
        public CLAIMRIT()
        {
            // Column Definition
            this.CLAIMRIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "ClaimRit", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 2, szName = "ClaimEOB", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 3, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 4, szName = "RARemark", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7 }, 
                new stHdrOO4Ocol() { siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8 }
            };

            // Index
            List<stHdrOO4Oindex> preTab5Idx = new List<stHdrOO4Oindex>();
            // This is both the sole index and the primary, on ClaimRit (siColId 1), so
            // siPrimaryIdx is 0. ClaimEOB and Treatment have no index.
            preTab5Idx.Add(new stHdrOO4Oindex() { szTableName = "CLAIMRIT", siIdxId = 1, szName = "CLAIMRIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Stored before the record below so that pIndex refers to this list.
            this.CLAIMRIT_idx = preTab5Idx;

            // Table Definition	
            this.CLAIMRIT_tab = new stHdrOO4Otbl
            {
                szTableName = "CLAIMRIT",
                siNumCol = 5,
                lRecSize = 49,
                lBufSize = 66,
                pColumn = CLAIMRIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLAIMRIT_idx
            };
        }
    } //<end class CLAIMRIT>
    ///////////////////////////////////////////////////////////////////////////
}
