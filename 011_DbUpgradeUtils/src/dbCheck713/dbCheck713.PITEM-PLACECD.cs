/*
 * Builds fixed schema descriptions for five tables, PITEM, PITEMCOL, PITEMIMG, PITEMTMP and
 * PLACECD, each in its own class with no state shared between them. Every constructor follows the
 * same order: fill the column list, then fill the index list, whose key arrays name columns by
 * siColId, then build the table record that points at both lists and stores their counts, the
 * record size and the primary index's position. GetTableDefn only returns that prebuilt record.
 * Nothing here reads a database or checks the numbers, so column offsets, key lengths and totals
 * stay consistent only as long as they are edited together.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    /// <summary>
    /// Describes the PITEM table: 25 columns and 11 indexes, with the primary index held ninth in
    /// the index list.
    /// </summary>
    public class PITEM
    {
        /// <summary>
        /// Columns in siColId order 1 to 25; the index arrays below refer to these ids, so
        /// renumbering a column re-points every key that lists it.
        /// </summary>
        public List<stHdrOO4Ocol> PITEM_col { get; set; }
        /// <summary>
        /// Indexes in siIdxId order; siPrimaryIdx in the table record counts position in this list,
        /// not siIdxId.
        /// </summary>
        public List<stHdrOO4Oindex> PITEM_idx { get; set; }
        public stHdrOO4Otbl PITEM_tab { get; set; }

        /// <summary>
        /// Returns whatever PITEM_tab holds; after construction that is the record built at the end
        /// of the constructor, unless a caller has since assigned another through the public
        /// setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return this.PITEM_tab; }
        public PITEM()
        {
            // Each column spans lBegPos to lEndPos, where lEndPos = lBegPos + lMaxLen, and the
            // next column starts two bytes later; for example FormCode starts at 10 with lMaxLen
            // 7, ends at 17, and FItem starts at 19. In these rows lMaxLen is lPrec + 1 for siType
            // 1 and 96, and 8 for siType 2 and 12 whatever lPrec is. AnsText, at 4001 bytes,
            // pushes every later column past offset 4000, so resizing any column means shifting
            // all that follow it.
            PITEM_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol { siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 3, szName = "FItem", siType = 2, lPrec = 10, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "AnsType", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "AnsYes", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "AnsText", siType = 1, lPrec = 4000, lBegPos = 49, lEndPos = 4050, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 7, szName = "AnsList", siType = 96, lPrec = 6, lBegPos = 4052, lEndPos = 4059, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 8, szName = "AnsListDesc", siType = 1, lPrec = 50, lBegPos = 4061, lEndPos = 4112, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId = 9, szName = "Date", siType = 12, lPrec = 1, lBegPos = 4114, lEndPos = 4122, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "User", siType = 2, lPrec = 10, lBegPos = 4124, lEndPos = 4132, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "Status", siType = 2, lPrec = 5, lBegPos = 4134, lEndPos = 4142, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "AuditNumber", siType = 2, lPrec = 5, lBegPos = 4144, lEndPos = 4152, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 4154, lEndPos = 4162, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "AppDate", siType = 12, lPrec = 1, lBegPos = 4164, lEndPos = 4172, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15, szName = "AnsDate", siType = 12, lPrec = 1, lBegPos = 4174, lEndPos = 4182, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 16, szName = "ASAType", siType = 2, lPrec = 5, lBegPos = 4184, lEndPos = 4192, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 17, szName = "ASAScore", siType = 2, lPrec = 5, lBegPos = 4194, lEndPos = 4202, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 18, szName = "PItem", siType = 2, lPrec = 10, lBegPos = 4204, lEndPos = 4212, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 19, szName = "Time", siType = 2, lPrec = 10, lBegPos = 4214, lEndPos = 4222, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 20, szName = "PForm", siType = 2, lPrec = 10, lBegPos = 4224, lEndPos = 4232, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 21, szName = "PItemImg", siType = 2, lPrec = 10, lBegPos = 4234, lEndPos = 4242, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 22, szName = "AnsListRefCode", siType = 1, lPrec = 10, lBegPos = 4244, lEndPos = 4255, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 23, szName = "EntryDateTime", siType = 12, lPrec = 1, lBegPos = 4257, lEndPos = 4265, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 24, szName = "AppDateTime", siType = 12, lPrec = 1, lBegPos = 4267, lEndPos = 4275, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 25, szName = "PItemCol", siType = 2, lPrec = 10, lBegPos = 4277, lEndPos = 4285, lMaxLen = 8 }
            };

            // Each index lists its key columns by siColId in key order, siFldsInKey equals the
            // array length, and lKeyLen is the sum of each key column's lMaxLen plus 2; for
            // PITEM_ANSLISTKEY, AnsType (8 + 2) and AnsList (7 + 2) give 19.
            List<stHdrOO4Oindex> e = new List<stHdrOO4Oindex>();
            e.Add(new stHdrOO4Oindex { szTableName = "PITEM", siIdxId = 1, szName = "PITEM_ANSLISTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 4, 7 } });
            e.Add(new stHdrOO4Oindex { szTableName = "PITEM", siIdxId = 2, szName = "PITEM_APPUSERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 13, 10 } });
            // FormCode at 9 plus four 8-byte columns at 10 each gives the lKeyLen of 49.
            e.Add(new stHdrOO4Oindex { szTableName = "PITEM", siIdxId = 3, szName = "PITEM_ASATYPEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 5, lKeyLen = 49, siColIdxId = new short[] { 2, 1, 20, 16, 11 } });
            e.Add(new stHdrOO4Oindex { szTableName = "PITEM", siIdxId = 4, szName = "PITEM_CODEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 29, siColIdxId = new short[] { 2, 3, 1 } });
            e.Add(new stHdrOO4Oindex { szTableName = "PITEM", siIdxId = 5, szName = "PITEM_FORMAPPROVALKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 6, lKeyLen = 59, siColIdxId = new short[] { 20, 1, 2, 10, 13, 3 } });
            e.Add(new stHdrOO4Oindex { szTableName = "PITEM", siIdxId = 6, szName = "PITEM_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            e.Add(new stHdrOO4Oindex { szTableName = "PITEM", siIdxId = 7, szName = "PITEM_PFORMKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 20 } });
            e.Add(new stHdrOO4Oindex { szTableName = "PITEM", siIdxId = 8, szName = "PITEM_PITEM", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 18 } });
            // The only index here with siPrimary and siUnique set; FormCode, Patient, PForm,
            // FItem, AuditNumber and PItemCol form the unique row key, and PITEM_STATUSKEY below
            // differs from it only by Status in place of AuditNumber.
            e.Add(new stHdrOO4Oindex { szTableName = "PITEM", siIdxId = 9, szName = "PITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 6, lKeyLen = 59, siColIdxId = new short[] { 2, 1, 20, 3, 12, 25 } });
            e.Add(new stHdrOO4Oindex { szTableName = "PITEM", siIdxId = 10, szName = "PITEM_STATUSKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 6, lKeyLen = 59, siColIdxId = new short[] { 2, 1, 20, 3, 11, 25 } });
            // AppDate's siType 12 column counts 8 + 2 bytes like the numeric User column, giving
            // 20.
            e.Add(new stHdrOO4Oindex { szTableName = "PITEM", siIdxId = 11, szName = "PITEM_USERAPPDATE", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 10, 14 } });
            PITEM_idx = e;

            // siNumCol and siNumIdx repeat the list counts, and siPrimaryIdx 8 is the zero-based
            // list position of PITEM_PRIMARY, whose one-based siIdxId is 9. lRecSize 4287 is the
            // last column's lEndPos 4285 plus 2, matching the two-byte gap between columns. These
            // totals are stored rather than computed, so any change to the lists must be mirrored
            // here.
            PITEM_tab = new stHdrOO4Otbl() { szTableName = "PITEM", siNumCol = 25, lRecSize = 4287, lBufSize = 4410, pColumn = PITEM_col, siNumIdx = 11, siPrimaryIdx = 8, pIndex = PITEM_idx };
        }
    }

    /// <summary>
    /// Describes PITEMCOL: ten columns keyed by PItemCol, the same id PITEM carries in its last
    /// column and uses as the last field of its primary key.
    /// </summary>
    public class PITEMCOL
    {
        public List<stHdrOO4Ocol> PITEMCOL_col { get; set; }
        public List<stHdrOO4Oindex> PITEMCOL_idx { get; set; }
        public stHdrOO4Otbl PITEMCOL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return this.PITEMCOL_tab; }
        public PITEMCOL()
        {
            // Uses the same layout rule as PITEM, with a two-byte gap after each column; the last
            // column, OrgPItemCol, ends at 97.
            PITEMCOL_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol { siColId = 1, szName = "PItemCol", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "FItemCol", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 4, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "PForm", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "VariableColumn", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "EntryDateTime", siType = 12, lPrec = 1, lBegPos = 59, lEndPos = 67, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 69, lEndPos = 77, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "DeletionDateTime", siType = 12, lPrec = 1, lBegPos = 79, lEndPos = 87, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "OrgPItemCol", siType = 2, lPrec = 10, lBegPos = 89, lEndPos = 97, lMaxLen = 8 }
            };

            List<stHdrOO4Oindex> e = new List<stHdrOO4Oindex>();
            e.Add(new stHdrOO4Oindex { szTableName = "PITEMCOL", siIdxId = 1, szName = "PITEMCOL_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 4 } });
            // The primary index sits second in the list, so siPrimaryIdx in the table record is 1
            // rather than 0.
            e.Add(new stHdrOO4Oindex { szTableName = "PITEMCOL", siIdxId = 2, szName = "PITEMCOL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // FItemCol 10, FormCode 9, Patient 10, PForm 10 and Deleted 10 add up to the lKeyLen
            // of 49.
            e.Add(new stHdrOO4Oindex { szTableName = "PITEMCOL", siIdxId = 3, szName = "PITEMCOL_ROWKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 5, lKeyLen = 49, siColIdxId = new short[] { 2, 3, 4, 5, 8 } });
            PITEMCOL_idx = e;

            // lRecSize 99 is OrgPItemCol's lEndPos 97 plus 2.
            PITEMCOL_tab = new stHdrOO4Otbl() { szTableName = "PITEMCOL", siNumCol = 10, lRecSize = 99, lBufSize = 146, pColumn = PITEMCOL_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = PITEMCOL_idx };
        }
    }

    /// <summary>
    /// Describes PITEMIMG: four columns and a single primary index on PItemImg, an id column that
    /// PITEM and PITEMTMP also carry.
    /// </summary>
    public class PITEMIMG
    {
        public List<stHdrOO4Ocol> PITEMIMG_col { get; set; }
        public List<stHdrOO4Oindex> PITEMIMG_idx { get; set; }
        public stHdrOO4Otbl PITEMIMG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return this.PITEMIMG_tab; }
        public PITEMIMG()
        {
            // IMAGE has siType 113 and a fixed lMaxLen of 484 with lPrec 1; its slot from 10 to
            // 494 is the widest in this table and sets where Type and FileExt begin.
            PITEMIMG_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol { siColId = 1, szName = "PItemImg", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "IMAGE", siType = 113, lPrec = 1, lBegPos = 10, lEndPos = 494, lMaxLen = 484 },
                new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 496, lEndPos = 504, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "FileExt", siType = 1, lPrec = 32, lBegPos = 506, lEndPos = 539, lMaxLen = 33 }
            };

            List<stHdrOO4Oindex> e = new List<stHdrOO4Oindex>();
            e.Add(new stHdrOO4Oindex { szTableName = "PITEMIMG", siIdxId = 1, szName = "PITEMIMG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            PITEMIMG_idx = e;

            // The primary index is the first and only entry, so siPrimaryIdx is 0; lRecSize 541 is
            // FileExt's lEndPos 539 plus 2.
            PITEMIMG_tab = new stHdrOO4Otbl() { szTableName = "PITEMIMG", siNumCol = 4, lRecSize = 541, lBufSize = 550, pColumn = PITEMIMG_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PITEMIMG_idx };
        }
    }

    /// <summary>
    /// Describes PITEMTMP, whose rows are keyed by JobId and LineId together.
    /// </summary>
    public class PITEMTMP
    {
        public List<stHdrOO4Ocol> PITEMTMP_col { get; set; }
        public List<stHdrOO4Oindex> PITEMTMP_idx { get; set; }
        public stHdrOO4Otbl PITEMTMP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return this.PITEMTMP_tab; }
        public PITEMTMP()
        {
            // Many of PITEM's answer fields appear here under the same names, but ANSTEXT is a
            // 484-byte siType 112 column rather than PITEM's 4001-byte AnsText, so copying answers
            // between the two tables cannot assume equal widths.
            PITEMTMP_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol { siColId = 1, szName = "JobId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "LineId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Text", siType = 1, lPrec = 255, lBegPos = 40, lEndPos = 296, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 6, szName = "AnsType", siType = 2, lPrec = 5, lBegPos = 298, lEndPos = 306, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "AnsYes", siType = 2, lPrec = 5, lBegPos = 308, lEndPos = 316, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "ANSTEXT", siType = 112, lPrec = 1, lBegPos = 318, lEndPos = 802, lMaxLen = 484 },
                new stHdrOO4Ocol { siColId = 9, szName = "AnsList", siType = 96, lPrec = 6, lBegPos = 804, lEndPos = 811, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 10, szName = "AnsListDesc", siType = 1, lPrec = 50, lBegPos = 813, lEndPos = 864, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId = 11, szName = "FormType", siType = 2, lPrec = 5, lBegPos = 866, lEndPos = 874, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "PtSigDate", siType = 12, lPrec = 1, lBegPos = 876, lEndPos = 884, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "PtSigId", siType = 2, lPrec = 10, lBegPos = 886, lEndPos = 894, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "PItem", siType = 2, lPrec = 10, lBegPos = 896, lEndPos = 904, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15, szName = "PForm", siType = 2, lPrec = 10, lBegPos = 906, lEndPos = 914, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 16, szName = "PItemImg", siType = 2, lPrec = 10, lBegPos = 916, lEndPos = 924, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 17, szName = "SubLevel", siType = 2, lPrec = 5, lBegPos = 926, lEndPos = 934, lMaxLen = 8 }
            };

            List<stHdrOO4Oindex> e = new List<stHdrOO4Oindex>();
            // A composite primary key of JobId then LineId, each 8 + 2 bytes, for an lKeyLen of
            // 20.
            e.Add(new stHdrOO4Oindex { szTableName = "PITEMTMP", siIdxId = 1, szName = "PITEMTMP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });
            PITEMTMP_idx = e;

            // lRecSize 936 is SubLevel's lEndPos 934 plus 2, and siNumCol 17 matches the column
            // list.
            PITEMTMP_tab = new stHdrOO4Otbl() { szTableName = "PITEMTMP", siNumCol = 17, lRecSize = 936, lBufSize = 1018, pColumn = PITEMTMP_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PITEMTMP_idx };
        }
    }

    /// <summary>
    /// Describes PLACECD, a three-column table whose only index is its primary key over Code and
    /// Service.
    /// </summary>
    public class PLACECD
    {
        public List<stHdrOO4Ocol> PLACECD_col { get; set; }
        public List<stHdrOO4Oindex> PLACECD_idx { get; set; }
        public stHdrOO4Otbl PLACECD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return this.PLACECD_tab; }
        public PLACECD()
        {
            // All three columns are siType 96 with lMaxLen one more than lPrec; ServicePlace, at
            // lPrec 2, takes a 3-byte slot from 18 to 21.
            PLACECD_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol { siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Service", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 3, szName = "ServicePlace", siType = 96, lPrec = 2, lBegPos = 18, lEndPos = 21, lMaxLen = 3 }
            };

            List<stHdrOO4Oindex> e = new List<stHdrOO4Oindex>();
            // Key length 18 is Code and Service at 7 + 2 bytes each; ServicePlace is not part of
            // any key.
            e.Add(new stHdrOO4Oindex { szTableName = "PLACECD", siIdxId = 1, szName = "PLACECD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 18, siColIdxId = new short[] { 1, 2 } });
            PLACECD_idx = e;

            // lRecSize 23 is ServicePlace's lEndPos 21 plus 2, and siPrimaryIdx 0 points at the
            // single index.
            PLACECD_tab = new stHdrOO4Otbl() { szTableName = "PLACECD", siNumCol = 3, lRecSize = 23, lBufSize = 30, pColumn = PLACECD_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PLACECD_idx };
        }
    }
}
