/*
 * Builds fixed descriptions of six database tables (their columns, indexes and record layout) and
 * hands each one out through GetTableDefn. Each constructor fills the column list first. It then
 * fills the index list, whose entries name columns by siColId, and last the table record. That
 * record takes both lists, their counts, the record size and the position of the primary index.
 * Every value is a literal with nothing read from a database, so counts, offsets and key lengths
 * stay consistent only if edited together by hand; the classes share no state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Timers;
using System.Windows.Forms;

using System.Runtime.CompilerServices;


using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils
{
    namespace dbCheck705
    {

        /// <summary>
        /// Describes EF_SECTIONQUESTION; each new instance builds its own lists afresh, so two
        /// instances never share column or index list objects.
        /// </summary>
        public class EF_SECTIONQUESTION
        {
            // HDR_Output version 4 O column generation =====================================
            public List<stHdrOO4Ocol> EF_SECTIONQUESTION_col { get; set; }
            public List<stHdrOO4Oindex> EF_SECTIONQUESTION_idx { get; set; }
            public stHdrOO4Otbl EF_SECTIONQUESTION_tab { get; set; }
            /// <summary>
            /// Returns the table record the constructor built without rebuilding it; since the
            /// property has a public setter, it returns whatever was last assigned there.
            /// </summary>
            public stHdrOO4Otbl GetTableDefn()
            {
                return EF_SECTIONQUESTION_tab;
            }
            /// <summary>
            /// Builds the column list, then the index list, and last the table record, which takes
            /// both lists and so has to come after them.
            /// </summary>
            public EF_SECTIONQUESTION()
            {
                // Each column runs from lBegPos to lEndPos, where lEndPos is lBegPos plus lMaxLen,
                // and the next column starts two positions later: Id runs 0 to 33 and SectionId
                // starts at 35 and ends at 68. For siType 1 and 96, lMaxLen is lPrec plus one (32
                // to 33, 1000 to 1001), while every siType 2 column takes 8 whatever its lPrec.
                // Widening or inserting a column means shifting lBegPos and lEndPos of every
                // column after it.
                EF_SECTIONQUESTION_col = new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33 },
                    new stHdrOO4Ocol { siColId = 2, szName = "SectionId", siType = 96, lPrec = 32, lBegPos = 35, lEndPos = 68, lMaxLen = 33 },
                    new stHdrOO4Ocol { siColId = 3, szName = "QuestionId", siType = 96, lPrec = 32, lBegPos = 70, lEndPos = 103, lMaxLen = 33 },
                    new stHdrOO4Ocol { siColId = 4, szName = "Row", siType = 2, lPrec = 5, lBegPos = 105, lEndPos = 113, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 5, szName = "Column", siType = 2, lPrec = 5, lBegPos = 115, lEndPos = 123, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 6, szName = "IsVisible", siType = 2, lPrec = 5, lBegPos = 125, lEndPos = 133, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 135, lEndPos = 143, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 8, szName = "RefCode", siType = 1, lPrec = 1000, lBegPos = 145, lEndPos = 1146, lMaxLen = 1001 },
                    new stHdrOO4Ocol { siColId = 9, szName = "Summary", siType = 2, lPrec = 5, lBegPos = 1148, lEndPos = 1156, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 10, szName = "PrevId", siType = 96, lPrec = 32, lBegPos = 1158, lEndPos = 1191, lMaxLen = 33 },
                    new stHdrOO4Ocol { siColId = 11, szName = "OrigId", siType = 96, lPrec = 32, lBegPos = 1193, lEndPos = 1226, lMaxLen = 33 },
                };
                // Index entries are kept in name order and refer to columns by their 1-based
                // siColId, not by list position; siColIdxId { 7 } here is Audit.
                List<stHdrOO4Oindex> Nhdridx = new List<stHdrOO4Oindex>();
                // A key's lKeyLen is its column's lMaxLen plus two: Audit is 8 wide, giving 10.
                Nhdridx.Add(new stHdrOO4Oindex { szTableName = "EF_SECTIONQUESTION", siIdxId = 1, szName = "EF_SECTIONQUESTION_AIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 7 } });
                // The primary key is the second entry in the list, which is why the table record
                // sets siPrimaryIdx to 1, a zero-based list position rather than this siIdxId of
                // 2.
                Nhdridx.Add(new stHdrOO4Oindex { szTableName = "EF_SECTIONQUESTION", siIdxId = 2, szName = "EF_SECTIONQUESTION_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 1 } });
                Nhdridx.Add(new stHdrOO4Oindex { szTableName = "EF_SECTIONQUESTION", siIdxId = 3, szName = "EF_SECTIONQUESTION_QIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 3 } });
                Nhdridx.Add(new stHdrOO4Oindex { szTableName = "EF_SECTIONQUESTION", siIdxId = 4, szName = "EF_SECTIONQUESTION_SECIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 2 } });
                EF_SECTIONQUESTION_idx = Nhdridx;

                // siNumCol and siNumIdx repeat the list counts (11 and 4) and are not computed
                // from them, so they must change whenever a column or index is added. lRecSize is
                // the last column's lEndPos plus two: OrigId ends at 1226, giving 1228.
                EF_SECTIONQUESTION_tab = new stHdrOO4Otbl 
                { 
                    szTableName = "EF_SECTIONQUESTION", 
                    siNumCol = 11, 
                    lRecSize = 1228, 
                    lBufSize = 1258, 
                    pColumn = EF_SECTIONQUESTION_col, 
                    siNumIdx = 4, 
                    siPrimaryIdx = 1, 
                    pIndex = EF_SECTIONQUESTION_idx 
                };
            }
        }

        /// <summary>
        /// Describes EF_SECTION_T, whose primary key spans the two columns Id and LanguageCode.
        /// </summary>
        public class EF_SECTION_T
        {
            // HDR_Output version 4 O column generation =====================================
            public List<stHdrOO4Ocol> EF_SECTION_T_col { get; set; }
            public List<stHdrOO4Oindex> EF_SECTION_T_idx { get; set; }
            public stHdrOO4Otbl EF_SECTION_T_tab { get; set; }
            public stHdrOO4Otbl GetTableDefn()
            {
                return EF_SECTION_T_tab;
            }
            public EF_SECTION_T()
            {
                // LanguageCode starts at 35, two after Id ends at 33, and its lMaxLen of 256 is
                // lPrec 255 plus one. INSTRUCTIONS, with siType 112, has lPrec 1 and a lMaxLen of
                // 484 that does not follow from its precision.
                EF_SECTION_T_col = new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33 },
                    new stHdrOO4Ocol { siColId = 2, szName = "LanguageCode", siType = 1, lPrec = 255, lBegPos = 35, lEndPos = 291, lMaxLen = 256 },
                    new stHdrOO4Ocol { siColId = 3, szName = "Text", siType = 1, lPrec = 1000, lBegPos = 293, lEndPos = 1294, lMaxLen = 1001 },
                    new stHdrOO4Ocol { siColId = 4, szName = "INSTRUCTIONS", siType = 112, lPrec = 1, lBegPos = 1296, lEndPos = 1780, lMaxLen = 484 },
                    new stHdrOO4Ocol { siColId = 5, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 1782, lEndPos = 1790, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 1792, lEndPos = 1800, lMaxLen = 8 },
                };
                List<stHdrOO4Oindex> Nhdridx = new List<stHdrOO4Oindex>();
                // Audit is column 6 in this table, not 7 as in EF_SECTIONQUESTION, so an entry
                // copied between classes needs its siColIdxId checked.
                Nhdridx.Add(new stHdrOO4Oindex { szTableName = "EF_SECTION_T", siIdxId = 1, szName = "EF_SECTION_T_AIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 6 } });
                // A two-column key adds each column's lMaxLen plus two: (33 + 2) + (256 + 2) =
                // 293. siFldsInKey is 2 to match the two ids listed, Id then LanguageCode.
                Nhdridx.Add(new stHdrOO4Oindex { szTableName = "EF_SECTION_T", siIdxId = 2, szName = "EF_SECTION_T_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 293, siColIdxId = new short[] { 1, 2 } });
                // This entry has no key columns: siFldsInKey and lKeyLen are zero and siColIdxId
                // is empty, so any loop over its key columns runs zero times.
                Nhdridx.Add(new stHdrOO4Oindex { szTableName = "EF_SECTION_T", siIdxId = 3, szName = "SYS_IL0000035119C00004$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } });
                EF_SECTION_T_idx = Nhdridx;

                // lRecSize 1802 is Audit's lEndPos 1800 plus two; siPrimaryIdx 1 points at
                // EF_SECTION_T_PK, the second entry in name order.
                EF_SECTION_T_tab = new stHdrOO4Otbl 
                { 
                    szTableName = "EF_SECTION_T", 
                    siNumCol = 6, 
                    lRecSize = 1802, 
                    lBufSize = 1818, 
                    pColumn = EF_SECTION_T_col, 
                    siNumIdx = 3, 
                    siPrimaryIdx = 1, 
                    pIndex = EF_SECTION_T_idx 
                };
            }
        }

        /// <summary>
        /// Describes EF_SETTING, which unlike the other classes here has a single index, keyed on
        /// the text column Name.
        /// </summary>
        public class EF_SETTING
        {
            // HDR_Output version 4 O column generation =====================================
            public List<stHdrOO4Ocol> EF_SETTING_col { get; set; }
            public List<stHdrOO4Oindex> EF_SETTING_idx { get; set; }
            public stHdrOO4Otbl EF_SETTING_tab { get; set; }
            public stHdrOO4Otbl GetTableDefn()
            {
                return EF_SETTING_tab;
            }
            public EF_SETTING()
            {
                // Name starts at position 0 with lMaxLen 256, so Value begins at 258; Type, an
                // siType 2 column, still takes 8 positions although its lPrec is 5.
                EF_SETTING_col = new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol { siColId = 1, szName = "Name", siType = 1, lPrec = 255, lBegPos = 0, lEndPos = 256, lMaxLen = 256 },
                    new stHdrOO4Ocol { siColId = 2, szName = "Value", siType = 1, lPrec = 1000, lBegPos = 258, lEndPos = 1259, lMaxLen = 1001 },
                    new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 1261, lEndPos = 1269, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 4, szName = "Description", siType = 1, lPrec = 1000, lBegPos = 1271, lEndPos = 2272, lMaxLen = 1001 },
                };
                List<stHdrOO4Oindex> Nhdridx = new List<stHdrOO4Oindex>();
                // The primary key is the first and only entry, so siPrimaryIdx below is 0; lKeyLen
                // 258 is Name's 256 plus two.
                Nhdridx.Add(new stHdrOO4Oindex { szTableName = "EF_SETTING", siIdxId = 1, szName = "EF_SETTING_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 258, siColIdxId = new short[] { 1 } });
                EF_SETTING_idx = Nhdridx;

                // lRecSize 2274 follows from Description ending at 2272, and siNumIdx is 1 to
                // match the single entry added above.
                EF_SETTING_tab = new stHdrOO4Otbl 
                { 
                    szTableName = "EF_SETTING", 
                    siNumCol = 4, 
                    lRecSize = 2274, 
                    lBufSize = 2278, 
                    pColumn = EF_SETTING_col, 
                    siNumIdx = 1, 
                    siPrimaryIdx = 0, 
                    pIndex = EF_SETTING_idx 
                };
            }
        }

        /// <summary>
        /// Describes EF_SIGNATURE, whose Id, PatientFormId and PatientPageId are siType 2 with
        /// lPrec 10, rather than the 33-wide siType 96 identifiers of the other tables.
        /// </summary>
        public class EF_SIGNATURE
        {
            // HDR_Output version 4 O column generation =====================================
            public List<stHdrOO4Ocol> EF_SIGNATURE_col { get; set; }
            public List<stHdrOO4Oindex> EF_SIGNATURE_idx { get; set; }
            public stHdrOO4Otbl EF_SIGNATURE_tab { get; set; }
            public stHdrOO4Otbl GetTableDefn()
            {
                return EF_SIGNATURE_tab;
            }
            public EF_SIGNATURE()
            {
                // SIGNATURE, with siType 113, has the same 484 width as the siType 112 column in
                // EF_SECTION_T. It starts at 1068, two after Name ends at 1066.
                EF_SIGNATURE_col = new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 2, szName = "PatientFormId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 3, szName = "PatientPageId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 4, szName = "SigneeId", siType = 96, lPrec = 32, lBegPos = 30, lEndPos = 63, lMaxLen = 33 },
                    new stHdrOO4Ocol { siColId = 5, szName = "Name", siType = 1, lPrec = 1000, lBegPos = 65, lEndPos = 1066, lMaxLen = 1001 },
                    new stHdrOO4Ocol { siColId = 6, szName = "SIGNATURE", siType = 113, lPrec = 1, lBegPos = 1068, lEndPos = 1552, lMaxLen = 484 },
                    new stHdrOO4Ocol { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 1554, lEndPos = 1562, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 8, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 1564, lEndPos = 1572, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 9, szName = "DeleteAudit", siType = 2, lPrec = 10, lBegPos = 1574, lEndPos = 1582, lMaxLen = 8 },
                };
                List<stHdrOO4Oindex> Nhdridx = new List<stHdrOO4Oindex>();
                // Keys on siType 2 columns get lKeyLen 10 (8 plus two), while the SigneeId key
                // further down gets 35 (33 plus two).
                Nhdridx.Add(new stHdrOO4Oindex { szTableName = "EF_SIGNATURE", siIdxId = 1, szName = "EF_SIGNATURE_PFIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
                Nhdridx.Add(new stHdrOO4Oindex { szTableName = "EF_SIGNATURE", siIdxId = 2, szName = "EF_SIGNATURE_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
                Nhdridx.Add(new stHdrOO4Oindex { szTableName = "EF_SIGNATURE", siIdxId = 3, szName = "EF_SIGNATURE_PPGIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 } });
                Nhdridx.Add(new stHdrOO4Oindex { szTableName = "EF_SIGNATURE", siIdxId = 4, szName = "EF_SIGNATURE_SIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 4 } });
                // Like the last entry of EF_SECTION_T, this one has no key columns and zero key
                // length yet is marked unique.
                Nhdridx.Add(new stHdrOO4Oindex { szTableName = "EF_SIGNATURE", siIdxId = 5, szName = "SYS_IL0000035088C00006$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } });
                EF_SIGNATURE_idx = Nhdridx;

                // Five indexes, with the primary key at list position 1; lRecSize 1584 is
                // DeleteAudit's lEndPos 1582 plus two.
                EF_SIGNATURE_tab = new stHdrOO4Otbl 
                { 
                    szTableName = "EF_SIGNATURE", 
                    siNumCol = 9, 
                    lRecSize = 1584, 
                    lBufSize = 1618, 
                    pColumn = EF_SIGNATURE_col, 
                    siNumIdx = 5, 
                    siPrimaryIdx = 1, 
                    pIndex = EF_SIGNATURE_idx 
                };
            }
        }

        /// <summary>
        /// Describes EF_SIGNATUREHIS, which has the EF_SIGNATURE columns except SIGNATURE, plus
        /// HistoryTimeStamp and SignatureId placed after Id, so the later columns sit at different
        /// positions and ids.
        /// </summary>
        public class EF_SIGNATUREHIS
        {
            // HDR_Output version 4 O column generation =====================================
            public List<stHdrOO4Ocol> EF_SIGNATUREHIS_col { get; set; }
            public List<stHdrOO4Oindex> EF_SIGNATUREHIS_idx { get; set; }
            public stHdrOO4Otbl EF_SIGNATUREHIS_tab { get; set; }
            public stHdrOO4Otbl GetTableDefn()
            {
                return EF_SIGNATUREHIS_tab;
            }
            public EF_SIGNATUREHIS()
            {
                // HistoryTimeStamp has siType 0, lPrec 11 and lMaxLen 12, ending at 22, so
                // SignatureId starts at 24 and each later column lies further along than in
                // EF_SIGNATURE.
                EF_SIGNATUREHIS_col = new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 2, szName = "HistoryTimeStamp", siType = 0, lPrec = 11, lBegPos = 10, lEndPos = 22, lMaxLen = 12 },
                    new stHdrOO4Ocol { siColId = 3, szName = "SignatureId", siType = 2, lPrec = 10, lBegPos = 24, lEndPos = 32, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 4, szName = "PatientFormId", siType = 2, lPrec = 10, lBegPos = 34, lEndPos = 42, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 5, szName = "PatientPageId", siType = 2, lPrec = 10, lBegPos = 44, lEndPos = 52, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 6, szName = "SigneeId", siType = 96, lPrec = 32, lBegPos = 54, lEndPos = 87, lMaxLen = 33 },
                    new stHdrOO4Ocol { siColId = 7, szName = "Name", siType = 1, lPrec = 1000, lBegPos = 89, lEndPos = 1090, lMaxLen = 1001 },
                    new stHdrOO4Ocol { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 1092, lEndPos = 1100, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 9, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 1102, lEndPos = 1110, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 10, szName = "DeleteAudit", siType = 2, lPrec = 10, lBegPos = 1112, lEndPos = 1120, lMaxLen = 8 },
                };
                List<stHdrOO4Oindex> Nhdridx = new List<stHdrOO4Oindex>();
                // Column ids differ from EF_SIGNATURE: PatientFormId is column 4 here, not 2,
                // because HistoryTimeStamp and SignatureId come before it.
                Nhdridx.Add(new stHdrOO4Oindex { szTableName = "EF_SIGNATUREHIS", siIdxId = 1, szName = "EF_SIGNATUREHIS_PFIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 4 } });
                Nhdridx.Add(new stHdrOO4Oindex { szTableName = "EF_SIGNATUREHIS", siIdxId = 2, szName = "EF_SIGNATUREHIS_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
                Nhdridx.Add(new stHdrOO4Oindex { szTableName = "EF_SIGNATUREHIS", siIdxId = 3, szName = "EF_SIGNATUREHIS_PPGIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 5 } });
                // SigneeId is column 6 with siType 96, so this key is 35 long; the next entry keys
                // SignatureId (column 3) at length 10. The list stays in name order, SGIDKEY
                // before SIDKEY.
                Nhdridx.Add(new stHdrOO4Oindex { szTableName = "EF_SIGNATUREHIS", siIdxId = 4, szName = "EF_SIGNATUREHIS_SGIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 6 } });
                Nhdridx.Add(new stHdrOO4Oindex { szTableName = "EF_SIGNATUREHIS", siIdxId = 5, szName = "EF_SIGNATUREHIS_SIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 } });
                EF_SIGNATUREHIS_idx = Nhdridx;

                // lRecSize 1122 is DeleteAudit's lEndPos 1120 plus two; siPrimaryIdx 1 selects
                // EF_SIGNATUREHIS_PK, second in the list.
                EF_SIGNATUREHIS_tab = new stHdrOO4Otbl 
                { 
                    szTableName = "EF_SIGNATUREHIS", 
                    siNumCol = 10, 
                    lRecSize = 1122, 
                    lBufSize = 1162, 
                    pColumn = EF_SIGNATUREHIS_col, 
                    siNumIdx = 5, 
                    siPrimaryIdx = 1, 
                    pIndex = EF_SIGNATUREHIS_idx 
                };
            }
        }

        /// <summary>
        /// Describes EF_SIGNEE, identified by a 33-wide siType 96 Id and carrying three 1001-wide
        /// text columns.
        /// </summary>
        public class EF_SIGNEE
        {
            // HDR_Output version 4 O column generation =====================================
            public List<stHdrOO4Ocol> EF_SIGNEE_col { get; set; }
            public List<stHdrOO4Oindex> EF_SIGNEE_idx { get; set; }
            public stHdrOO4Otbl EF_SIGNEE_tab { get; set; }
            public stHdrOO4Otbl GetTableDefn()
            {
                return EF_SIGNEE_tab;
            }
            public EF_SIGNEE()
            {
                // The three text columns in a row push the record past 3000. RefCode starts at
                // 1038, two after Name ends at 1036, and Description ends at 3042, before the four
                // siType 2 columns of 8 each.
                EF_SIGNEE_col = new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33 },
                    new stHdrOO4Ocol { siColId = 2, szName = "Name", siType = 1, lPrec = 1000, lBegPos = 35, lEndPos = 1036, lMaxLen = 1001 },
                    new stHdrOO4Ocol { siColId = 3, szName = "RefCode", siType = 1, lPrec = 1000, lBegPos = 1038, lEndPos = 2039, lMaxLen = 1001 },
                    new stHdrOO4Ocol { siColId = 4, szName = "Description", siType = 1, lPrec = 1000, lBegPos = 2041, lEndPos = 3042, lMaxLen = 1001 },
                    new stHdrOO4Ocol { siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 3044, lEndPos = 3052, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 6, szName = "IsPatient", siType = 2, lPrec = 5, lBegPos = 3054, lEndPos = 3062, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 3064, lEndPos = 3072, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 8, szName = "NameRequired", siType = 2, lPrec = 5, lBegPos = 3074, lEndPos = 3082, lMaxLen = 8 },
                };
                List<stHdrOO4Oindex> Nhdridx = new List<stHdrOO4Oindex>();
                // Audit is column 7 in this table, and its key of 10 is Audit's width of 8 plus
                // two.
                Nhdridx.Add(new stHdrOO4Oindex { szTableName = "EF_SIGNEE", siIdxId = 1, szName = "EF_SIGNEE_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 7 } });
                Nhdridx.Add(new stHdrOO4Oindex { szTableName = "EF_SIGNEE", siIdxId = 2, szName = "EF_SIGNEE_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 1 } });
                EF_SIGNEE_idx = Nhdridx;

                // siPrimaryIdx 1 selects EF_SIGNEE_PK, which follows EF_SIGNEE_AUDITKEY in name
                // order; lRecSize 3084 is NameRequired's lEndPos 3082 plus two.
                EF_SIGNEE_tab = new stHdrOO4Otbl 
                { 
                    szTableName = "EF_SIGNEE", 
                    siNumCol = 8, 
                    lRecSize = 3084, 
                    lBufSize = 3114, 
                    pColumn = EF_SIGNEE_col, 
                    siNumIdx = 2, 
                    siPrimaryIdx = 1, 
                    pIndex = EF_SIGNEE_idx 
                };
            }
        }

    }
}
