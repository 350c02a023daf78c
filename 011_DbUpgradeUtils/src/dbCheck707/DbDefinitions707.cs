/*
 * Holds fixed schema descriptions for seven tables, one class per table. Each constructor fills a
 * column list with ids, type codes, precisions and byte positions. It then fills an index list
 * whose entries name key columns by siColId. Last, it builds a table header that points at both
 * lists and records the column count, index count, record and buffer sizes, and the position of
 * the primary index. GetTableDefn returns that header. Every value is a literal, so the relations
 * noted below between positions, lengths, counts and key lengths must be kept by hand when a
 * column or index changes.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// Describes an eight-column table keyed by its first column; the same pattern of three
    /// properties, a constructor and GetTableDefn repeats in every class below.
    /// </summary>
    public class PTGENDER

    {

        /// <summary>
        /// Column descriptors in record order. In every list here, each column's lMaxLen equals
        /// lEndPos minus lBegPos, and the next column starts two bytes after the previous lEndPos;
        /// for example Patient spans 0 to 8 and PtSexOrient starts at 10.
        /// </summary>
        public List<stHdrOO4Ocol> PTGENDER_col { get; set; }

        /// <summary>
        /// The header's siPrimaryIdx refers to an entry's zero-based position in this list.
        /// </summary>
        public List<stHdrOO4Oindex> PTGENDER_idx { get; set; }

        public stHdrOO4Otbl PTGENDER_tab { get; set; }

        /// <summary>
        /// The lists must be built before the header, because the header captures the list
        /// references when it is created; built the other way round, pColumn and pIndex would stay
        /// null.
        /// </summary>
        public PTGENDER()
        {
            // Columns with siType 2 take 8 bytes whatever their lPrec, while siType 1 columns take
            // lPrec plus one, so PtSOther with lPrec 255 has lMaxLen 256 and spans 20 to 276.
            PTGENDER_col = new List<stHdrOO4Ocol>
             {
                new stHdrOO4Ocol { siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 2, szName = "PtSexOrient", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 3, szName = "PtSOther", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256},
                new stHdrOO4Ocol { siColId = 4, szName = "PtSDeclined", siType = 2, lPrec = 5, lBegPos = 278, lEndPos = 286, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 5, szName = "PtGenderId", siType = 2, lPrec = 5, lBegPos = 288, lEndPos = 296, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 6, szName = "PtGOther", siType = 1, lPrec = 255, lBegPos = 298, lEndPos = 554, lMaxLen = 256},
                new stHdrOO4Ocol { siColId = 7, szName = "PtGDeclined", siType = 2, lPrec = 5, lBegPos = 556, lEndPos = 564, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 566, lEndPos = 574, lMaxLen = 8},
             };

            PTGENDER_idx = new List<stHdrOO4Oindex>();
            // lKeyLen is the sum of lPrec over the key columns, here only Patient with lPrec 10.
            // siFldsInKey matches the length of siColIdxId, whose values are siColId numbers
            // rather than list positions.
            PTGENDER_idx.Add(new stHdrOO4Oindex { szTableName = "PTGENDER", siIdxId = 1, szName = "PTGENDER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // lRecSize is the last column's lEndPos plus two (574 + 2 = 576), siNumCol and
            // siNumIdx match the list counts, and siPrimaryIdx 0 points at the only index. pColumn
            // and pIndex share the list objects held in the properties, so editing a list's
            // contents shows through the header, but assigning a new list to a property later does
            // not.
            PTGENDER_tab = new stHdrOO4Otbl { szTableName = "PTGENDER", siNumCol = 8, lRecSize = 576, lBufSize = 602, pColumn = PTGENDER_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PTGENDER_idx };

        }
        /// <summary>
        /// Returns whatever PTGENDER_tab currently holds; nothing here rebuilds it after the
        /// constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTGENDER_tab;
        }

    }
    /// <summary>
    /// Same columns as PTGENDER with a leading PtGendrH column, which pushes every later offset
    /// along by ten bytes, so PtSOther spans 30 to 286 instead of 20 to 276.
    /// </summary>
    public class PTGENDRH

    {

        public List<stHdrOO4Ocol> PTGENDRH_col { get; set; }

        public List<stHdrOO4Oindex> PTGENDRH_idx { get; set; }

        public stHdrOO4Otbl PTGENDRH_tab { get; set; }

        public PTGENDRH()
        {
            PTGENDRH_col = new List<stHdrOO4Ocol>
             {
                new stHdrOO4Ocol { siColId = 1, szName = "PtGendrH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 3, szName = "PtSexOrient", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 4, szName = "PtSOther", siType = 1, lPrec = 255, lBegPos = 30, lEndPos = 286, lMaxLen = 256},
                new stHdrOO4Ocol { siColId = 5, szName = "PtSDeclined", siType = 2, lPrec = 5, lBegPos = 288, lEndPos = 296, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 6, szName = "PtGenderId", siType = 2, lPrec = 5, lBegPos = 298, lEndPos = 306, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 7, szName = "PtGOther", siType = 1, lPrec = 255, lBegPos = 308, lEndPos = 564, lMaxLen = 256},
                new stHdrOO4Ocol { siColId = 8, szName = "PtGDeclined", siType = 2, lPrec = 5, lBegPos = 566, lEndPos = 574, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 576, lEndPos = 584, lMaxLen = 8},
             };

            PTGENDRH_idx = new List<stHdrOO4Oindex>();
            // The non-primary Patient index is added first, so the primary index sits at position
            // 1 and the header's siPrimaryIdx must be 1; reordering these two Add calls means
            // changing that value too.
            PTGENDRH_idx.Add(new stHdrOO4Oindex { szTableName = "PTGENDRH", siIdxId = 1, szName = "PTGENDRH_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            PTGENDRH_idx.Add(new stHdrOO4Oindex { szTableName = "PTGENDRH", siIdxId = 2, szName = "PTGENDRH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // lRecSize 586 is Audit's lEndPos 584 plus two.
            PTGENDRH_tab = new stHdrOO4Otbl { szTableName = "PTGENDRH", siNumCol = 9, lRecSize = 586, lBufSize = 618, pColumn = PTGENDRH_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = PTGENDRH_idx };

        }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTGENDRH_tab;
        }

    }
    /// <summary>
    /// Columns match PTGUAR with a leading PtGuaHis column that moves each later offset along by
    /// ten bytes.
    /// </summary>
    public class PTGUAHIS

    {

        public List<stHdrOO4Ocol> PTGUAHIS_col { get; set; }

        public List<stHdrOO4Oindex> PTGUAHIS_idx { get; set; }

        public stHdrOO4Otbl PTGUAHIS_tab { get; set; }

        public PTGUAHIS()
        {
            // RespRelation, with siType 96, also gets lPrec plus one bytes: lPrec 15 gives lMaxLen
            // 16, spanning 60 to 76.
            PTGUAHIS_col = new List<stHdrOO4Ocol>
             {
                new stHdrOO4Ocol { siColId = 1, szName = "PtGuaHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 2, szName = "RespPatient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 4, szName = "IsPrimaryGuarantor", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 5, szName = "IsSecondaryGuarantor", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 6, szName = "IsPolicyGuarantor", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 7, szName = "RespRelation", siType = 96, lPrec = 15, lBegPos = 60, lEndPos = 76, lMaxLen = 16},
                new stHdrOO4Ocol { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 78, lEndPos = 86, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 88, lEndPos = 96, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 10, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 98, lEndPos = 106, lMaxLen = 8},
             };

            PTGUAHIS_idx = new List<stHdrOO4Oindex>();
            // Two-field key on Patient then RespPatient; lKeyLen 20 is their lPrec values of 10
            // added. The order in siColIdxId sets the key field order, which is the only
            // difference from PTGUAHIS_RESPKEY.
            PTGUAHIS_idx.Add(new stHdrOO4Oindex { szTableName = "PTGUAHIS", siIdxId = 1, szName = "PTGUAHIS_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 3, 2 } });
            PTGUAHIS_idx.Add(new stHdrOO4Oindex { szTableName = "PTGUAHIS", siIdxId = 2, szName = "PTGUAHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Same two columns as PTGUAHIS_PATIENTKEY in the opposite order, RespPatient first.
            PTGUAHIS_idx.Add(new stHdrOO4Oindex { szTableName = "PTGUAHIS", siIdxId = 3, szName = "PTGUAHIS_RESPKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 3 } });

            // siPrimaryIdx 1 points at PTGUAHIS_PRIMARY, the second of the three Add calls above.
            PTGUAHIS_tab = new stHdrOO4Otbl { szTableName = "PTGUAHIS", siNumCol = 10, lRecSize = 108, lBufSize = 154, pColumn = PTGUAHIS_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = PTGUAHIS_idx };

        }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTGUAHIS_tab;
        }

    }
    /// <summary>
    /// Its primary key is the pair RespPatient and Patient, with a separate non-unique index on
    /// Patient alone.
    /// </summary>
    public class PTGUAR

    {

        public List<stHdrOO4Ocol> PTGUAR_col { get; set; }

        public List<stHdrOO4Oindex> PTGUAR_idx { get; set; }

        public stHdrOO4Otbl PTGUAR_tab { get; set; }

        public PTGUAR()
        {
            PTGUAR_col = new List<stHdrOO4Ocol>
             {
                new stHdrOO4Ocol { siColId = 1, szName = "RespPatient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 3, szName = "IsPrimaryGuarantor", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 4, szName = "IsSecondaryGuarantor", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 5, szName = "IsPolicyGuarantor", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 6, szName = "RespRelation", siType = 96, lPrec = 15, lBegPos = 50, lEndPos = 66, lMaxLen = 16},
                new stHdrOO4Ocol { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 68, lEndPos = 76, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 78, lEndPos = 86, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 9, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 88, lEndPos = 96, lMaxLen = 8},
             };

            PTGUAR_idx = new List<stHdrOO4Oindex>();
            PTGUAR_idx.Add(new stHdrOO4Oindex { szTableName = "PTGUAR", siIdxId = 1, szName = "PTGUAR_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // lKeyLen 20 sums the lPrec of both key columns (10 + 10), and siFldsInKey 2 matches
            // the two ids in siColIdxId.
            PTGUAR_idx.Add(new stHdrOO4Oindex { szTableName = "PTGUAR", siIdxId = 2, szName = "PTGUAR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });

            // lRecSize 98 is Inactive's lEndPos 96 plus two, and siPrimaryIdx 1 points at the
            // second index added.
            PTGUAR_tab = new stHdrOO4Otbl { szTableName = "PTGUAR", siNumCol = 9, lRecSize = 98, lBufSize = 138, pColumn = PTGUAR_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = PTGUAR_idx };

        }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTGUAR_tab;
        }

    }
    public class PTHIST

    {

        public List<stHdrOO4Ocol> PTHIST_col { get; set; }

        public List<stHdrOO4Oindex> PTHIST_idx { get; set; }

        public stHdrOO4Otbl PTHIST_tab { get; set; }

        public PTHIST()
        {
            // Date has siType 12 and lPrec 1 yet an 8-byte slot, so for this type lMaxLen does not
            // follow lPrec.
            PTHIST_col = new List<stHdrOO4Ocol>
             {
                new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 2, szName = "ItemId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 5, szName = "Type", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 6, szName = "RecId", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 8, szName = "SiteString", siType = 96, lPrec = 15, lBegPos = 70, lEndPos = 86, lMaxLen = 16},
             };

            PTHIST_idx = new List<stHdrOO4Oindex>();
            // Composite primary key on Id and ItemId, lKeyLen 10 + 10 = 20; no other column,
            // Patient included, has an index of its own.
            PTHIST_idx.Add(new stHdrOO4Oindex { szTableName = "PTHIST", siIdxId = 1, szName = "PTHIST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });

            // lRecSize 88 comes from SiteString's lEndPos 86 plus two.
            PTHIST_tab = new stHdrOO4Otbl { szTableName = "PTHIST", siNumCol = 8, lRecSize = 88, lBufSize = 126, pColumn = PTHIST_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PTHIST_idx };

        }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTHIST_tab;
        }

    }
    /// <summary>
    /// Two-column table whose second column, ReadableBarCode, has lPrec 1000 in a 1001-byte slot.
    /// </summary>
    public class PTIMPADD

    {

        public List<stHdrOO4Ocol> PTIMPADD_col { get; set; }

        public List<stHdrOO4Oindex> PTIMPADD_idx { get; set; }

        public stHdrOO4Otbl PTIMPADD_tab { get; set; }

        public PTIMPADD()
        {
            PTIMPADD_col = new List<stHdrOO4Ocol>
             {
                new stHdrOO4Ocol { siColId = 1, szName = "PtImplnt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 2, szName = "ReadableBarCode", siType = 1, lPrec = 1000, lBegPos = 10, lEndPos = 1011, lMaxLen = 1001},
             };

            PTIMPADD_idx = new List<stHdrOO4Oindex>();
            // Keyed uniquely on PtImplnt, a column name that also appears in PTIMPLNH, where its
            // index is non-unique.
            PTIMPADD_idx.Add(new stHdrOO4Oindex { szTableName = "PTIMPADD", siIdxId = 1, szName = "PTIMPADD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // lRecSize 1013 is ReadableBarCode's lEndPos 1011 plus two.
            PTIMPADD_tab = new stHdrOO4Otbl { szTableName = "PTIMPADD", siNumCol = 2, lRecSize = 1013, lBufSize = 1014, pColumn = PTIMPADD_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PTIMPADD_idx };

        }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTIMPADD_tab;
        }

    }
    /// <summary>
    /// The widest table here, with eighteen columns and a 3406-byte record, most of it taken by the
    /// siType 1 columns.
    /// </summary>
    public class PTIMPLNH

    {

        public List<stHdrOO4Ocol> PTIMPLNH_col { get; set; }

        public List<stHdrOO4Oindex> PTIMPLNH_idx { get; set; }

        public stHdrOO4Otbl PTIMPLNH_tab { get; set; }

        public PTIMPLNH()
        {
            // Comment ends at 1041, so RawBarCode begins at 1043, two bytes later; the same
            // two-byte step holds through RemovedDate, which ends at 3404.
            PTIMPLNH_col = new List<stHdrOO4Ocol>
             {
                new stHdrOO4Ocol { siColId = 1, szName = "PtImplnH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 2, szName = "PtImplnt", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 5, szName = "Comment", siType = 1, lPrec = 1000, lBegPos = 40, lEndPos = 1041, lMaxLen = 1001},
                new stHdrOO4Ocol { siColId = 6, szName = "RawBarCode", siType = 1, lPrec = 1000, lBegPos = 1043, lEndPos = 2044, lMaxLen = 1001},
                new stHdrOO4Ocol { siColId = 7, szName = "DeviceId", siType = 1, lPrec = 255, lBegPos = 2046, lEndPos = 2302, lMaxLen = 256},
                new stHdrOO4Ocol { siColId = 8, szName = "SerialNumber", siType = 1, lPrec = 255, lBegPos = 2304, lEndPos = 2560, lMaxLen = 256},
                new stHdrOO4Ocol { siColId = 9, szName = "LotNumber", siType = 1, lPrec = 255, lBegPos = 2562, lEndPos = 2818, lMaxLen = 256},
                new stHdrOO4Ocol { siColId = 10, szName = "DistinctIdCode", siType = 1, lPrec = 255, lBegPos = 2820, lEndPos = 3076, lMaxLen = 256},
                new stHdrOO4Ocol { siColId = 11, szName = "ManufacturedDate", siType = 12, lPrec = 1, lBegPos = 3078, lEndPos = 3086, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 12, szName = "ExpiryDate", siType = 12, lPrec = 1, lBegPos = 3088, lEndPos = 3096, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 13, szName = "IsRemoved", siType = 2, lPrec = 5, lBegPos = 3098, lEndPos = 3106, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 14, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 3108, lEndPos = 3116, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 15, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 3118, lEndPos = 3126, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 16, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 3128, lEndPos = 3136, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 17, szName = "Sites", siType = 1, lPrec = 255, lBegPos = 3138, lEndPos = 3394, lMaxLen = 256},
                new stHdrOO4Ocol { siColId = 18, szName = "RemovedDate", siType = 12, lPrec = 1, lBegPos = 3396, lEndPos = 3404, lMaxLen = 8},
             };

            PTIMPLNH_idx = new List<stHdrOO4Oindex>();
            PTIMPLNH_idx.Add(new stHdrOO4Oindex { szTableName = "PTIMPLNH", siIdxId = 1, szName = "PTIMPLNH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Non-unique secondary index on PtImplnt, added after the primary, which is why
            // siPrimaryIdx below stays 0.
            PTIMPLNH_idx.Add(new stHdrOO4Oindex { szTableName = "PTIMPLNH", siIdxId = 2, szName = "PTIMPLNH_PTIMPLNTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });

            // siNumCol 18 must match the column list's count, and lRecSize 3406 is RemovedDate's
            // lEndPos 3404 plus two.
            PTIMPLNH_tab = new stHdrOO4Otbl { szTableName = "PTIMPLNH", siNumCol = 18, lRecSize = 3406, lBufSize = 3474, pColumn = PTIMPLNH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTIMPLNH_idx };

        }
        /// <summary>
        /// Returns the header property as it stands; the constructor is the only code here that
        /// sets it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTIMPLNH_tab;
        }

    }

}
