/*
 * Builds a fixed, in-memory description of a table named PITEM: twenty-five column entries, ten
 * index entries and a table header that refers to both lists. All values are literals assigned in
 * the constructor, and GetTableDefn only returns the stored header. The column layout uses byte
 * offsets in which each column's end is its start plus its length, with a two-byte gap before the
 * next column. Each index's key length is the sum, over its key columns, of the column length plus
 * 2. Only one of the ten indexes is flagged primary and unique, and the header points to it by its
 * zero-based position in the index list.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Each instance builds its own new lists, so instances share no entry objects.
    /// </summary>
    public class PITEM
    {
        /// <summary>
        /// Column entries with siColId 1 to 25 in list order. Index entries refer to columns by
        /// these ids.
        /// </summary>
        public List<stHdrOO4Ocol> PITEM_col { get; set; }
        /// <summary>
        /// Ten index entries with siIdxId 1 to 10 in list order.
        /// </summary>
        public List<stHdrOO4Oindex> PITEM_idx { get; set; }
        /// <summary>
        /// Header built last from the two lists above.
        /// </summary>
        public stHdrOO4Otbl PITEM_tab { get; set; }
        /// <summary>
        /// Returns the stored header without rebuilding it, so changes a caller makes to the lists
        /// through the properties are not checked here.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PITEM_tab;
        }
        /// <summary>
        /// Order matters: columns, then indexes, then the header. The header reads both list
        /// properties, and each would still be null if built later.
        /// </summary>
        public PITEM()
        {
            // Column 6, AnsText, is by far the widest at lMaxLen 4001 (49 to 4050), so every
            // column after it starts above 4050.
            PITEM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // The same rule holds for every entry: lEndPos = lBegPos + lMaxLen, and the
                    // next lBegPos = lEndPos + 2. For example, FormCode spans 10 to 17 with
                    // lMaxLen 7, and FItem starts at 19.
                    siColId = 1,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "FormCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 10,
                    lEndPos = 17,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "FItem",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "AnsType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "AnsYes",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "AnsText",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 49,
                    lEndPos = 4050,
                    lMaxLen = 4001
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "AnsList",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 4052,
                    lEndPos = 4059,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "AnsListDesc",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 4061,
                    lEndPos = 4112,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 4114,
                    lEndPos = 4122,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4124,
                    lEndPos = 4132,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "Status",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4134,
                    lEndPos = 4142,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "AuditNumber",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4144,
                    lEndPos = 4152,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "AppUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4154,
                    lEndPos = 4162,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "AppDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 4164,
                    lEndPos = 4172,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "AnsDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 4174,
                    lEndPos = 4182,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "ASAType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4184,
                    lEndPos = 4192,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "ASAScore",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4194,
                    lEndPos = 4202,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 18,
                    szName = "PItem",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4204,
                    lEndPos = 4212,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 19,
                    szName = "Time",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4214,
                    lEndPos = 4222,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 20,
                    szName = "PForm",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4224,
                    lEndPos = 4232,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 21,
                    szName = "PItemImg",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4234,
                    lEndPos = 4242,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 22,
                    szName = "AnsListRefCode",
                    siType = 1,
                    lPrec = 10,
                    lBegPos = 4244,
                    lEndPos = 4255,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol
                {
                    siColId = 23,
                    szName = "EntryDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 4257,
                    lEndPos = 4265,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 24,
                    szName = "AppDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 4267,
                    lEndPos = 4275,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 25,
                    szName = "PItemCol",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4277,
                    lEndPos = 4285,
                    lMaxLen = 8
                },
            };
            // In every entry, lKeyLen equals the sum of (lMaxLen + 2) over the columns listed in
            // siColIdxId. siFldsInKey matches that array's length.
            List<stHdrOO4Oindex> pITEM_idx_lcl = new List<stHdrOO4Oindex>();
            // The key is AnsType (id 4, length 8) then AnsList (id 7, length 7), so lKeyLen = 10 +
            // 9 = 19. The index is not unique, so duplicate key values are allowed.
            pITEM_idx_lcl.Add(new stHdrOO4Oindex
            {
                szTableName = "PITEM",
                siIdxId = 1,
                szName = "PITEM_ANSLISTKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[2]
                    { 4,7 }
            });
            // Key columns are listed as AppUser (13) before User (10), so the key order differs
            // from the column order. lKeyLen = 10 + 10 = 20.
            pITEM_idx_lcl.Add(new stHdrOO4Oindex
            {
                szTableName = "PITEM",
                siIdxId = 2,
                szName = "PITEM_APPUSERKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[2]
                    { 13,10 }
            });
            // The key is FormCode, Patient, PForm, ASAType and Status (ids 2, 1, 20, 16, 11).
            // lKeyLen = 9 + 10 + 10 + 10 + 10 = 49.
            pITEM_idx_lcl.Add(new stHdrOO4Oindex
            {
                szTableName = "PITEM",
                siIdxId = 3,
                szName = "PITEM_ASATYPEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 5,
                lKeyLen = 49,
                siColIdxId = new short[5]
                    { 2,1,20,16,11 }
            });
            // The key is FormCode, FItem and Patient (ids 2, 3, 1). lKeyLen = 9 + 10 + 10 = 29.
            pITEM_idx_lcl.Add(new stHdrOO4Oindex
            {
                szTableName = "PITEM",
                siIdxId = 4,
                szName = "PITEM_CODEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 29,
                siColIdxId = new short[3]
                    { 2,3,1 }
            });
            // Single-column key on Patient (id 1, length 8), giving lKeyLen 10. The index is
            // non-unique.
            pITEM_idx_lcl.Add(new stHdrOO4Oindex
            {
                szTableName = "PITEM",
                siIdxId = 5,
                szName = "PITEM_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1]
                    { 1 }
            });
            // Single-column key on PForm (id 20), giving lKeyLen 10. The index is non-unique.
            pITEM_idx_lcl.Add(new stHdrOO4Oindex
            {
                szTableName = "PITEM",
                siIdxId = 6,
                szName = "PITEM_PFORMKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1]
                    { 20 }
            });
            // Single-column key on the PItem column (id 18), giving lKeyLen 10. siUnique is 0
            // here, so the index permits repeated PItem values.
            pITEM_idx_lcl.Add(new stHdrOO4Oindex
            {
                szTableName = "PITEM",
                siIdxId = 7,
                szName = "PITEM_PITEM",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1]
                    { 18 }
            });
            // This is the only entry with siPrimary and siUnique set. It is eighth in the list, so
            // its siIdxId is 8 and its list position is 7. The key is FormCode, Patient, PForm,
            // FItem, AuditNumber and PItemCol (ids 2, 1, 20, 3, 12, 25). lKeyLen = 9 + 10 × 5 =
            // 59.
            pITEM_idx_lcl.Add(new stHdrOO4Oindex
            {
                szTableName = "PITEM",
                siIdxId = 8,
                szName = "PITEM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 6,
                lKeyLen = 59,
                siColIdxId = new short[6]
                    { 2,1,20,3,12,25 }
            });
            // Same key as the primary index, except that Status (id 11) takes the place of
            // AuditNumber (id 12). Both columns are 8 long, so lKeyLen stays 59, but this index is
            // non-unique.
            pITEM_idx_lcl.Add(new stHdrOO4Oindex
            {
                szTableName = "PITEM",
                siIdxId = 9,
                szName = "PITEM_STATUSKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 6,
                lKeyLen = 59,
                siColIdxId = new short[6]
                    { 2,1,20,3,11,25 }
            });
            // The key is User (id 10) then AppDate (id 14). lKeyLen = 10 + 10 = 20.
            pITEM_idx_lcl.Add(new stHdrOO4Oindex
            {
                szTableName = "PITEM",
                siIdxId = 10,
                szName = "PITEM_USERAPPDATE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[2]
                    { 10,14 }
            });
            // Stored before the header is built, so pIndex below receives the filled list.
            PITEM_idx = pITEM_idx_lcl;
            // siPrimaryIdx 7 is the zero-based list position of PITEM_PRIMARY (siIdxId 8).
            // Inserting or removing an index entry before it would require changing this value.
            // lRecSize 4287 is the last lEndPos of 4285 plus 2. siNumCol 25 and siNumIdx 10
            // restate the list counts as literals.
            PITEM_tab = new stHdrOO4Otbl
            {
                szTableName = "PITEM",
                siNumCol = 25,
                lRecSize = 4287,
                lBufSize = 4410,
                pColumn = PITEM_col,
                siNumIdx = 10,
                siPrimaryIdx = 7,
                pIndex = PITEM_idx,
            };
        }//ctor
    }
}
