/*
 * Builds in-memory descriptions of seven tables, one class per table, each holding a column list,
 * an index list and a table record that points at both. Each constructor fills the columns first,
 * then the indexes, then the table record, and GetTableDefn hands back that record. Every column
 * starts two bytes after the previous one ends, and each table's lRecSize is the last column's
 * lEndPos plus two. Adding, removing or widening a column therefore means shifting every later
 * lBegPos and lEndPos and the record size. The counts siNumCol and siNumIdx repeat the list
 * lengths and must be edited together with them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    /// <summary>
    /// Table description for PTGENDER: eight columns and a single primary index on column 1, all
    /// filled once by the constructor.
    /// </summary>
    public class PTGENDER
    {
        /// <summary>
        /// Columns in siColId order; siColId values start at 1, and index entries refer to columns
        /// by these values in siColIdxId.
        /// </summary>
        public List<stHdrOO4Ocol> PTGENDER_col { get; set; }
        /// <summary>
        /// Index entries; siPrimaryIdx on the table record counts list positions from 0, not
        /// siIdxId values.
        /// </summary>
        public List<stHdrOO4Oindex> PTGENDER_idx { get; set; }
        /// <summary>
        /// The record's pColumn and pIndex are taken from the two list properties during
        /// construction. Assigning a new list to PTGENDER_col or PTGENDER_idx later leaves this
        /// record's pColumn and pIndex as they were.
        /// </summary>
        public stHdrOO4Otbl PTGENDER_tab { get; set; }

        /// <summary>
        /// Returns whatever PTGENDER_tab currently holds; nothing is rebuilt, so a value set
        /// through the property's setter is what callers get.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTGENDER_tab;
        }

        /// <summary>
        /// The lists must be built before the table record: if the record came first, pColumn and
        /// pIndex would receive the properties' default null values.
        /// </summary>
        public PTGENDER()
        {

            // For every column, lMaxLen equals lEndPos minus lBegPos, and the next column begins
            // at the previous lEndPos plus 2. Example: Patient spans 0 to 8, so PtSexOrient begins
            // at 10; PtSOther has lPrec 255 and lMaxLen 256, spanning 20 to 276, so PtSDeclined
            // begins at 278. siType 1 columns are lPrec plus 1 wide, while siType 2 columns are 8
            // wide whether lPrec is 5 or 10.
            PTGENDER_col = new List<stHdrOO4Ocol> {
                { new stHdrOO4Ocol {siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 2, szName = "PtSexOrient", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 3, szName = "PtSOther", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256} },
                { new stHdrOO4Ocol {siColId = 4, szName = "PtSDeclined", siType = 2, lPrec = 5, lBegPos = 278, lEndPos = 286, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 5, szName = "PtGenderId", siType = 2, lPrec = 5, lBegPos = 288, lEndPos = 296, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 6, szName = "PtGOther", siType = 1, lPrec = 255, lBegPos = 298, lEndPos = 554, lMaxLen = 256} },
                { new stHdrOO4Ocol {siColId = 7, szName = "PtGDeclined", siType = 2, lPrec = 5, lBegPos = 556, lEndPos = 564, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 566, lEndPos = 574, lMaxLen = 8} }
            };

            PTGENDER_idx = new List<stHdrOO4Oindex>();

            // lKeyLen is the sum of the lPrec values of the key columns: column 1, Patient, has
            // lPrec 10, giving 10. siFldsInKey must equal the length of siColIdxId.
            PTGENDER_idx.Add(new stHdrOO4Oindex { szTableName = "PTGENDER", siIdxId = 1, szName = "PTGENDER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });


            // lRecSize 576 is Audit's lEndPos 574 plus 2. lBufSize is its own literal that the
            // column positions do not determine. siPrimaryIdx 0 is the position of
            // PTGENDER_PRIMARY in the index list.
            PTGENDER_tab = new stHdrOO4Otbl
            {
                szTableName = "PTGENDER",
                siNumCol = 8,
                lRecSize = 576,
                lBufSize = 602,
                pColumn = PTGENDER_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTGENDER_idx
            };
        }
    }


    /// <summary>
    /// Same columns as PTGENDER with an extra leading column, PtGendrH, as the primary key, so
    /// Patient becomes column 2 and is covered by a non-unique index.
    /// </summary>
    public class PTGENDRH
    {
        public List<stHdrOO4Ocol> PTGENDRH_col { get; set; }
        public List<stHdrOO4Oindex> PTGENDRH_idx { get; set; }
        public stHdrOO4Otbl PTGENDRH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTGENDRH_tab;
        }

        public PTGENDRH()
        {

            // The added 8-byte first column plus its 2-byte gap shifts every PTGENDER position by
            // 10: Patient moves from 0 to 10, Audit from 566 to 576, and the record size from 576
            // to 586.
            PTGENDRH_col = new List<stHdrOO4Ocol> {
                { new stHdrOO4Ocol {siColId = 1, szName = "PtGendrH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 3, szName = "PtSexOrient", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 4, szName = "PtSOther", siType = 1, lPrec = 255, lBegPos = 30, lEndPos = 286, lMaxLen = 256} },
                { new stHdrOO4Ocol {siColId = 5, szName = "PtSDeclined", siType = 2, lPrec = 5, lBegPos = 288, lEndPos = 296, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 6, szName = "PtGenderId", siType = 2, lPrec = 5, lBegPos = 298, lEndPos = 306, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 7, szName = "PtGOther", siType = 1, lPrec = 255, lBegPos = 308, lEndPos = 564, lMaxLen = 256} },
                { new stHdrOO4Ocol {siColId = 8, szName = "PtGDeclined", siType = 2, lPrec = 5, lBegPos = 566, lEndPos = 574, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 576, lEndPos = 584, lMaxLen = 8} }
            };

            PTGENDRH_idx = new List<stHdrOO4Oindex>();

            // Non-unique index on column 2 (Patient); it is listed first, so it occupies position
            // 0.
            PTGENDRH_idx.Add(new stHdrOO4Oindex { szTableName = "PTGENDRH", siIdxId = 1, szName = "PTGENDRH_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // The primary index is the second entry, which is why the table record sets
            // siPrimaryIdx to 1 even though this entry's siIdxId is 2.
            PTGENDRH_idx.Add(new stHdrOO4Oindex { szTableName = "PTGENDRH", siIdxId = 2, szName = "PTGENDRH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // siNumCol 9 and siNumIdx 2 match the list lengths; lRecSize 586 is Audit's lEndPos
            // 584 plus 2.
            PTGENDRH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTGENDRH",
                siNumCol = 9,
                lRecSize = 586,
                lBufSize = 618,
                pColumn = PTGENDRH_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTGENDRH_idx
            };
        }
    }


    /// <summary>
    /// Ten-column table with a single-column primary key and two non-unique two-column indexes over
    /// the same pair of columns in opposite orders.
    /// </summary>
    public class PTGUAHIS
    {
        public List<stHdrOO4Ocol> PTGUAHIS_col { get; set; }
        public List<stHdrOO4Oindex> PTGUAHIS_idx { get; set; }
        public stHdrOO4Otbl PTGUAHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTGUAHIS_tab;
        }

        public PTGUAHIS()
        {

            // RespRelation has siType 96 with lPrec 15 and lMaxLen 16, spanning 60 to 76, so it
            // follows the same lPrec-plus-one width as the siType 1 columns.
            PTGUAHIS_col = new List<stHdrOO4Ocol> {
                { new stHdrOO4Ocol {siColId = 1, szName = "PtGuaHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 2, szName = "RespPatient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 4, szName = "IsPrimaryGuarantor", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 5, szName = "IsSecondaryGuarantor", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 6, szName = "IsPolicyGuarantor", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 7, szName = "RespRelation", siType = 96, lPrec = 15, lBegPos = 60, lEndPos = 76, lMaxLen = 16} },
                { new stHdrOO4Ocol {siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 78, lEndPos = 86, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 88, lEndPos = 96, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 10, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 98, lEndPos = 106, lMaxLen = 8} }
            };

            PTGUAHIS_idx = new List<stHdrOO4Oindex>();

            // Key columns are listed in key order: column 3 (Patient) first, then column 2
            // (RespPatient). lKeyLen 20 is 10 + 10 from their lPrec values.
            PTGUAHIS_idx.Add(new stHdrOO4Oindex { szTableName = "PTGUAHIS", siIdxId = 1, szName = "PTGUAHIS_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 3, 2 } });
            PTGUAHIS_idx.Add(new stHdrOO4Oindex { szTableName = "PTGUAHIS", siIdxId = 2, szName = "PTGUAHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Same two columns as PTGUAHIS_PATIENTKEY in reverse, starting with RespPatient; only
            // the order in siColIdxId distinguishes the two entries.
            PTGUAHIS_idx.Add(new stHdrOO4Oindex { szTableName = "PTGUAHIS", siIdxId = 3, szName = "PTGUAHIS_RESPKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 3 } });

            // lRecSize 108 is Inactive's lEndPos 106 plus 2; siPrimaryIdx 1 points at
            // PTGUAHIS_PRIMARY, the middle of the three entries.
            PTGUAHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PTGUAHIS",
                siNumCol = 10,
                lRecSize = 108,
                lBufSize = 154,
                pColumn = PTGUAHIS_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTGUAHIS_idx
            };
        }
    }


    /// <summary>
    /// Nine columns matching PTGUAHIS without its first id column, so every position is 10 lower
    /// and the record size is 98 instead of 108.
    /// </summary>
    public class PTGUAR
    {
        public List<stHdrOO4Ocol> PTGUAR_col { get; set; }
        public List<stHdrOO4Oindex> PTGUAR_idx { get; set; }
        public stHdrOO4Otbl PTGUAR_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTGUAR_tab;
        }


        public PTGUAR()
        {

            PTGUAR_col = new List<stHdrOO4Ocol> {
                { new stHdrOO4Ocol {siColId = 1, szName = "RespPatient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 3, szName = "IsPrimaryGuarantor", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 4, szName = "IsSecondaryGuarantor", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 5, szName = "IsPolicyGuarantor", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 6, szName = "RespRelation", siType = 96, lPrec = 15, lBegPos = 50, lEndPos = 66, lMaxLen = 16} },
                { new stHdrOO4Ocol {siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 68, lEndPos = 76, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 78, lEndPos = 86, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 9, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 88, lEndPos = 96, lMaxLen = 8} }
            };

            PTGUAR_idx = new List<stHdrOO4Oindex>();

            // Non-unique index on Patient alone, column 2; lKeyLen 10 is that column's lPrec.
            PTGUAR_idx.Add(new stHdrOO4Oindex { szTableName = "PTGUAR", siIdxId = 1, szName = "PTGUAR_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // The primary key is the pair RespPatient, Patient (columns 1 and 2), flagged unique;
            // lKeyLen 20 sums their two lPrec values of 10.
            PTGUAR_idx.Add(new stHdrOO4Oindex { szTableName = "PTGUAR", siIdxId = 2, szName = "PTGUAR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });

            // siPrimaryIdx 1 because the primary entry is second in PTGUAR_idx; lRecSize 98 is
            // Inactive's lEndPos 96 plus 2.
            PTGUAR_tab = new stHdrOO4Otbl
            {
                szTableName = "PTGUAR",
                siNumCol = 9,
                lRecSize = 98,
                lBufSize = 138,
                pColumn = PTGUAR_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTGUAR_idx
            };
        }
    }


    /// <summary>
    /// Eight-column table whose only index is a unique two-column primary key on Id and ItemId.
    /// </summary>
    public class PTHIST
    {
        public List<stHdrOO4Ocol> PTHIST_col { get; set; }
        public List<stHdrOO4Oindex> PTHIST_idx { get; set; }
        public stHdrOO4Otbl PTHIST_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTHIST_tab;
        }

        public PTHIST()
        {

            // Date has siType 12 and lPrec 1 yet lMaxLen 8, so lPrec does not give the stored
            // width for every type; the width comes from lMaxLen and the begin and end positions.
            PTHIST_col = new List<stHdrOO4Ocol> {
                { new stHdrOO4Ocol {siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 2, szName = "ItemId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 5, szName = "Type", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 6, szName = "RecId", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 8, szName = "SiteString", siType = 96, lPrec = 15, lBegPos = 70, lEndPos = 86, lMaxLen = 16} }
            };

            PTHIST_idx = new List<stHdrOO4Oindex>();

            // lKeyLen 20 adds the lPrec of Id and ItemId, 10 each. This entry sits at position 0,
            // matching siPrimaryIdx 0 below.
            PTHIST_idx.Add(new stHdrOO4Oindex { szTableName = "PTHIST", siIdxId = 1, szName = "PTHIST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });

            // lRecSize 88 is SiteString's lEndPos 86 plus 2.
            PTHIST_tab = new stHdrOO4Otbl
            {
                szTableName = "PTHIST",
                siNumCol = 8,
                lRecSize = 88,
                lBufSize = 126,
                pColumn = PTHIST_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTHIST_idx
            };
        }
    }


    /// <summary>
    /// Two-column table keyed by PtImplnt, a name that also appears as column 2 of PTIMPLNH.
    /// </summary>
    public class PTIMPADD
    {
        public List<stHdrOO4Ocol> PTIMPADD_col { get; set; }
        public List<stHdrOO4Oindex> PTIMPADD_idx { get; set; }
        public stHdrOO4Otbl PTIMPADD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTIMPADD_tab;
        }

        public PTIMPADD()
        {

            // ReadableBarCode has lPrec 1000 and lMaxLen 1001, spanning 10 to 1011; the record
            // size 1013 is that end plus 2.
            PTIMPADD_col = new List<stHdrOO4Ocol> {
                { new stHdrOO4Ocol {siColId = 1, szName = "PtImplnt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 2, szName = "ReadableBarCode", siType = 1, lPrec = 1000, lBegPos = 10, lEndPos = 1011, lMaxLen = 1001} }
            };

            PTIMPADD_idx = new List<stHdrOO4Oindex>();

            PTIMPADD_idx.Add(new stHdrOO4Oindex { szTableName = "PTIMPADD", siIdxId = 1, szName = "PTIMPADD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // lBufSize 1014 exceeds lRecSize by only 1 here, while the other tables show larger
            // and uneven differences, so it cannot be recomputed from lRecSize alone.
            PTIMPADD_tab = new stHdrOO4Otbl
            {
                szTableName = "PTIMPADD",
                siNumCol = 2,
                lRecSize = 1013,
                lBufSize = 1014,
                pColumn = PTIMPADD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTIMPADD_idx
            };
        }
    }


    /// <summary>
    /// Eighteen columns, several 256- and 1001-byte fields, a unique primary index on column 1 and
    /// a non-unique index on column 2.
    /// </summary>
    public class PTIMPLNH
    {
        public List<stHdrOO4Ocol> PTIMPLNH_col { get; set; }
        public List<stHdrOO4Oindex> PTIMPLNH_idx { get; set; }
        public stHdrOO4Otbl PTIMPLNH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTIMPLNH_tab;
        }

        public PTIMPLNH()
        {

            // The wide fields push later columns far out: Comment spans 40 to 1041, so RawBarCode
            // begins at 1043 and ends at 2044, and DeviceId begins at 2046. Inserting a column
            // means renumbering every later siColId, updating any siColIdxId that refers to them,
            // and shifting every later position.
            PTIMPLNH_col = new List<stHdrOO4Ocol> {
                { new stHdrOO4Ocol {siColId = 1, szName = "PtImplnH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 2, szName = "PtImplnt", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 5, szName = "Comment", siType = 1, lPrec = 1000, lBegPos = 40, lEndPos = 1041, lMaxLen = 1001} },
                { new stHdrOO4Ocol {siColId = 6, szName = "RawBarCode", siType = 1, lPrec = 1000, lBegPos = 1043, lEndPos = 2044, lMaxLen = 1001} },
                { new stHdrOO4Ocol {siColId = 7, szName = "DeviceId", siType = 1, lPrec = 255, lBegPos = 2046, lEndPos = 2302, lMaxLen = 256} },
                { new stHdrOO4Ocol {siColId = 8, szName = "SerialNumber", siType = 1, lPrec = 255, lBegPos = 2304, lEndPos = 2560, lMaxLen = 256} },
                { new stHdrOO4Ocol {siColId = 9, szName = "LotNumber", siType = 1, lPrec = 255, lBegPos = 2562, lEndPos = 2818, lMaxLen = 256} },
                { new stHdrOO4Ocol {siColId = 10, szName = "DistinctIdCode", siType = 1, lPrec = 255, lBegPos = 2820, lEndPos = 3076, lMaxLen = 256} },
                { new stHdrOO4Ocol {siColId = 11, szName = "ManufacturedDate", siType = 12, lPrec = 1, lBegPos = 3078, lEndPos = 3086, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 12, szName = "ExpiryDate", siType = 12, lPrec = 1, lBegPos = 3088, lEndPos = 3096, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 13, szName = "IsRemoved", siType = 2, lPrec = 5, lBegPos = 3098, lEndPos = 3106, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 14, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 3108, lEndPos = 3116, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 15, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 3118, lEndPos = 3126, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 16, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 3128, lEndPos = 3136, lMaxLen = 8} },
                { new stHdrOO4Ocol {siColId = 17, szName = "Sites", siType = 1, lPrec = 255, lBegPos = 3138, lEndPos = 3394, lMaxLen = 256} },
                { new stHdrOO4Ocol {siColId = 18, szName = "RemovedDate", siType = 12, lPrec = 1, lBegPos = 3396, lEndPos = 3404, lMaxLen = 8} }
            };

            PTIMPLNH_idx = new List<stHdrOO4Oindex>();

            // The primary index is listed first in this table, so siPrimaryIdx is 0.
            PTIMPLNH_idx.Add(new stHdrOO4Oindex { szTableName = "PTIMPLNH", siIdxId = 1, szName = "PTIMPLNH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Non-unique lookup on column 2, PtImplnt; lKeyLen 10 is its lPrec.
            PTIMPLNH_idx.Add(new stHdrOO4Oindex { szTableName = "PTIMPLNH", siIdxId = 2, szName = "PTIMPLNH_PTIMPLNTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // lRecSize 3406 is RemovedDate's lEndPos 3404 plus 2; siNumCol 18 and siNumIdx 2 match
            // the lists.
            PTIMPLNH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTIMPLNH",
                siNumCol = 18,
                lRecSize = 3406,
                lBufSize = 3474,
                pColumn = PTIMPLNH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTIMPLNH_idx
            };
        }
    }
}
