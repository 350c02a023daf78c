/*
 * Builds fixed descriptions of four tables, EF_PATIENTSECTION, EF_PATIENTSECTIONHIS,
 * EF_PTFORMEVENT and EF_QUESTION, out of the stHdrOO4Ocol, stHdrOO4Oindex and stHdrOO4Otbl types
 * from DbUpgradeUtils.dbCheckShared. Each class has the same shape. Its constructor fills a list
 * of column descriptors, then a list of single-column index descriptors, then a table descriptor
 * that is handed both lists. GetTableDefn returns that table descriptor. No code here computes any
 * value, so column ids, byte positions, key lengths, record size, the counts and the primary index
 * position stay consistent only when they are edited together, as traced below.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Describes EF_PATIENTSECTION with 13 columns and 8 indexes, all built once by the
    /// constructor.
    /// </summary>
    public class EF_PATIENTSECTION
    {
        /// <summary>
        /// Column descriptors in siColId order from 1 to 13, so each siColId is its list position
        /// plus 1. Index entries below refer to columns by siColId, not by list position.
        /// </summary>
        public List<stHdrOO4Ocol> EF_PATIENTSECTION_col   { get; set; }
        /// <summary>
        /// Index descriptors in siIdxId order from 1 to 8. This is also the order of their szName
        /// values, so a new index keeps that order only if every later siIdxId is renumbered.
        /// </summary>
        public List<stHdrOO4Oindex> EF_PATIENTSECTION_idx { get; set; }
        /// <summary>
        /// Assigned last in the constructor from the two lists above. Replacing either list
        /// property later does not rebuild it.
        /// </summary>
        public stHdrOO4Otbl EF_PATIENTSECTION_tab         { get; set; }

        /// <summary>
        /// Returns the current value of EF_PATIENTSECTION_tab. Because that property has a public
        /// setter, this is the constructor's descriptor only while no caller has replaced it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_PATIENTSECTION_tab;
        }

        /// <summary>
        /// Builds columns first, then indexes, then the table descriptor. The descriptor reads the
        /// two list properties, which are still null until their own assignments run, so moving the
        /// table step earlier would hand it nulls.
        /// </summary>
        public EF_PATIENTSECTION()
        {
            // Positions follow one rule: lEndPos is lBegPos plus lMaxLen, and the next column's
            // lBegPos is that lEndPos plus 2. For example, SectionId starts at 30 (28 + 2) and
            // ends at 63 (30 + 33), so PageSectionId starts at 65. Widening any column shifts
            // every later position and the table's lRecSize.
            EF_PATIENTSECTION_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // For siType 2 columns, lMaxLen is 8 whether lPrec is 10 or 5 (compare Id with
                    // Index). For siType 96 columns, lMaxLen is lPrec plus 1, so 32 + 1 = 33 for
                    // SectionId and PageSectionId.
                    siColId = 1,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "PatientFormId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "PatientPageId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "SectionId",
                    siType = 96,
                    lPrec = 32,
                    lBegPos = 30,
                    lEndPos = 63,
                    lMaxLen = 33,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "PageSectionId",
                    siType = 96,
                    lPrec = 32,
                    lBegPos = 65,
                    lEndPos = 98,
                    lMaxLen = 33,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "PatientId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 100,
                    lEndPos = 108,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Index",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 110,
                    lEndPos = 118,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 120,
                    lEndPos = 128,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "CreateAudit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 130,
                    lEndPos = 138,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "ModifyAudit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 140,
                    lEndPos = 148,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "DeleteAudit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 150,
                    lEndPos = 158,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "PrevId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 160,
                    lEndPos = 168,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "OrigId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 170,
                    lEndPos = 178,
                    lMaxLen = 8,
                },
            };

            // Every index here covers one column: siFldsInKey is 1 and siColIdxId holds a single
            // siColId. lKeyLen is that column's lMaxLen plus 2. Keys on 8-wide columns therefore
            // get 10, and keys on the 33-wide SectionId and PageSectionId get 35.
            EF_PATIENTSECTION_idx = new List<stHdrOO4Oindex>();
            // Covers siColId 9, CreateAudit.
            EF_PATIENTSECTION_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_PATIENTSECTION",
                siIdxId = 1,
                szName = "EF_PATIENTSECTION_CAIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 9,},
            });
            // Covers siColId 11, DeleteAudit. The column ids jump around because the entries
            // follow name order, not column order.
            EF_PATIENTSECTION_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_PATIENTSECTION",
                siIdxId = 2,
                szName = "EF_PATIENTSECTION_DAIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 11,},
            });
            // Covers siColId 10, ModifyAudit.
            EF_PATIENTSECTION_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_PATIENTSECTION",
                siIdxId = 3,
                szName = "EF_PATIENTSECTION_MAIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 10,},
            });
            // Covers siColId 2, PatientFormId.
            EF_PATIENTSECTION_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_PATIENTSECTION",
                siIdxId = 4,
                szName = "EF_PATIENTSECTION_PFIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2,},
            });
            // Covers siColId 3, PatientPageId.
            EF_PATIENTSECTION_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_PATIENTSECTION",
                siIdxId = 5,
                szName = "EF_PATIENTSECTION_PGIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 3,},
            });
            // This is the only index in this table with siPrimary and siUnique set to 1. It sits
            // at zero-based list position 5 (siIdxId 6), which is the number the table descriptor
            // stores as siPrimaryIdx.
            EF_PATIENTSECTION_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_PATIENTSECTION",
                siIdxId = 6,
                szName = "EF_PATIENTSECTION_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1,},
            });
            // Covers siColId 5, PageSectionId, with lKeyLen 35 = 33 + 2.
            EF_PATIENTSECTION_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_PATIENTSECTION",
                siIdxId = 7,
                szName = "EF_PATIENTSECTION_PSCIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 35,
                siColIdxId = new short[] { 5,},
            });
            // Covers siColId 4, SectionId, also with lKeyLen 35.
            EF_PATIENTSECTION_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_PATIENTSECTION",
                siIdxId = 8,
                szName = "EF_PATIENTSECTION_SCIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 35,
                siColIdxId = new short[] { 4,},
            });

            // siNumCol 13 and siNumIdx 8 repeat the list counts. lRecSize 180 is the last column's
            // lEndPos 178 plus 2. siPrimaryIdx 5 is the zero-based position of
            // EF_PATIENTSECTION_PK, so inserting an index ahead of it in the list means raising
            // this value. lBufSize 242 is a plain literal that nothing here derives from the
            // columns.
            EF_PATIENTSECTION_tab = new stHdrOO4Otbl()
            {
                szTableName = "EF_PATIENTSECTION",
                siNumCol = 13,
                lRecSize = 180,
                lBufSize = 242,
                pColumn = EF_PATIENTSECTION_col,
                siNumIdx = 8,
                siPrimaryIdx = 5,
                pIndex = EF_PATIENTSECTION_idx
            };
        }
    }

    /// <summary>
    /// Describes EF_PATIENTSECTIONHIS. It has every EF_PATIENTSECTION column with the same widths,
    /// plus HistoryTimestamp and PatientSectionId right after Id. Every later siColId is therefore
    /// 2 higher than in EF_PATIENTSECTION, and the indexes point at the shifted ids.
    /// </summary>
    public class EF_PATIENTSECTIONHIS
    {
        /// <summary>
        /// Column descriptors, siColId 1 to 15 in list order.
        /// </summary>
        public List<stHdrOO4Ocol> EF_PATIENTSECTIONHIS_col   { get; set; }
        /// <summary>
        /// Nine index descriptors in siIdxId order, which again follows szName order.
        /// </summary>
        public List<stHdrOO4Oindex> EF_PATIENTSECTIONHIS_idx { get; set; }
        /// <summary>
        /// Assigned at the end of the constructor from the two lists above.
        /// </summary>
        public stHdrOO4Otbl EF_PATIENTSECTIONHIS_tab         { get; set; }

        /// <summary>
        /// Returns whatever EF_PATIENTSECTIONHIS_tab holds now, which may differ from the
        /// constructor's value if a caller has set the property.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_PATIENTSECTIONHIS_tab;
        }

        /// <summary>
        /// Same build order as EF_PATIENTSECTION: columns and indexes must exist before the table
        /// descriptor reads them.
        /// </summary>
        public EF_PATIENTSECTIONHIS()
        {
            // Positions use the same gap-of-2 rule, but the two extra columns push everything
            // along. HistoryTimestamp takes 10 to 22 and PatientSectionId 24 to 32, so
            // PatientFormId starts at 34 instead of 10, and OrigId ends at 202 instead of 178.
            EF_PATIENTSECTIONHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // HistoryTimestamp below is the only siType 0 column in these tables. As with
                    // siType 96 and siType 1, its lMaxLen is lPrec plus 1 (11 + 1 = 12).
                    siColId = 1,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "HistoryTimestamp",
                    siType = 0,
                    lPrec = 11,
                    lBegPos = 10,
                    lEndPos = 22,
                    lMaxLen = 12,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "PatientSectionId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 24,
                    lEndPos = 32,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "PatientFormId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 34,
                    lEndPos = 42,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "PatientPageId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 44,
                    lEndPos = 52,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "SectionId",
                    siType = 96,
                    lPrec = 32,
                    lBegPos = 54,
                    lEndPos = 87,
                    lMaxLen = 33,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "PageSectionId",
                    siType = 96,
                    lPrec = 32,
                    lBegPos = 89,
                    lEndPos = 122,
                    lMaxLen = 33,
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "PatientId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 124,
                    lEndPos = 132,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Index",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 134,
                    lEndPos = 142,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 144,
                    lEndPos = 152,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "CreateAudit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 154,
                    lEndPos = 162,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "ModifyAudit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 164,
                    lEndPos = 172,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "DeleteAudit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 174,
                    lEndPos = 182,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "PrevId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 184,
                    lEndPos = 192,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "OrigId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 194,
                    lEndPos = 202,
                    lMaxLen = 8,
                },
            };

            // All nine indexes are single-column. lKeyLen is 10 for the 8-wide columns and 35 for
            // the 33-wide SectionId and PageSectionId.
            EF_PATIENTSECTIONHIS_idx = new List<stHdrOO4Oindex>();
            // Covers siColId 11, CreateAudit, which is siColId 9 in EF_PATIENTSECTION.
            EF_PATIENTSECTIONHIS_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_PATIENTSECTIONHIS",
                siIdxId = 1,
                szName = "EF_PATIENTSECTIONHIS_CAIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 11,},
            });
            // Covers siColId 13, DeleteAudit.
            EF_PATIENTSECTIONHIS_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_PATIENTSECTIONHIS",
                siIdxId = 2,
                szName = "EF_PATIENTSECTIONHIS_DAIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 13,},
            });
            // Covers siColId 12, ModifyAudit.
            EF_PATIENTSECTIONHIS_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_PATIENTSECTIONHIS",
                siIdxId = 3,
                szName = "EF_PATIENTSECTIONHIS_MAIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 12,},
            });
            // Covers siColId 4, PatientFormId.
            EF_PATIENTSECTIONHIS_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_PATIENTSECTIONHIS",
                siIdxId = 4,
                szName = "EF_PATIENTSECTIONHIS_PFIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 4,},
            });
            // Covers siColId 5, PatientPageId.
            EF_PATIENTSECTIONHIS_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_PATIENTSECTIONHIS",
                siIdxId = 5,
                szName = "EF_PATIENTSECTIONHIS_PGIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 5,},
            });
            // PGSCIDKEY has no same-named index in EF_PATIENTSECTION. It covers siColId 7,
            // PageSectionId, which the PSCIDKEY index covers in that table.
            EF_PATIENTSECTIONHIS_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_PATIENTSECTIONHIS",
                siIdxId = 6,
                szName = "EF_PATIENTSECTIONHIS_PGSCIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 35,
                siColIdxId = new short[] { 7,},
            });
            // Primary and unique key on Id, at zero-based list position 6, which matches
            // siPrimaryIdx 6 below.
            EF_PATIENTSECTIONHIS_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_PATIENTSECTIONHIS",
                siIdxId = 7,
                szName = "EF_PATIENTSECTIONHIS_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1,},
            });
            // Here PSCIDKEY covers siColId 3, PatientSectionId, with lKeyLen 10 (8 + 2), not
            // PageSectionId as in EF_PATIENTSECTION. An index's name alone does not tell which
            // column it uses; siColIdxId does.
            EF_PATIENTSECTIONHIS_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_PATIENTSECTIONHIS",
                siIdxId = 8,
                szName = "EF_PATIENTSECTIONHIS_PSCIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 3,},
            });
            // Covers siColId 6, SectionId, with lKeyLen 35.
            EF_PATIENTSECTIONHIS_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_PATIENTSECTIONHIS",
                siIdxId = 9,
                szName = "EF_PATIENTSECTIONHIS_SCIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 35,
                siColIdxId = new short[] { 6,},
            });

            // siNumCol 15 and siNumIdx 9 match the list counts. lRecSize 204 is OrigId's lEndPos
            // 202 plus 2. siPrimaryIdx 6 is the zero-based position of EF_PATIENTSECTIONHIS_PK
            // (siIdxId 7). lBufSize 274 is a literal.
            EF_PATIENTSECTIONHIS_tab = new stHdrOO4Otbl()
            {
                szTableName = "EF_PATIENTSECTIONHIS",
                siNumCol = 15,
                lRecSize = 204,
                lBufSize = 274,
                pColumn = EF_PATIENTSECTIONHIS_col,
                siNumIdx = 9,
                siPrimaryIdx = 6,
                pIndex = EF_PATIENTSECTIONHIS_idx
            };
        }
    }

    /// <summary>
    /// Describes EF_PTFORMEVENT with six columns, one of them a wide siType 1 column, plus four
    /// single-column indexes.
    /// </summary>
    public class EF_PTFORMEVENT
    {
        /// <summary>
        /// Column descriptors, siColId 1 to 6 in list order.
        /// </summary>
        public List<stHdrOO4Ocol> EF_PTFORMEVENT_col   { get; set; }
        /// <summary>
        /// Four index descriptors in siIdxId order, which follows szName order.
        /// </summary>
        public List<stHdrOO4Oindex> EF_PTFORMEVENT_idx { get; set; }
        /// <summary>
        /// Built from the two lists at the end of the constructor.
        /// </summary>
        public stHdrOO4Otbl EF_PTFORMEVENT_tab         { get; set; }

        /// <summary>
        /// Returns the current EF_PTFORMEVENT_tab, not a freshly built descriptor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_PTFORMEVENT_tab;
        }

        /// <summary>
        /// Builds columns, then indexes, then the table descriptor that takes both lists.
        /// </summary>
        public EF_PTFORMEVENT()
        {
            // Same position rule as the other tables. Note, a siType 1 column with lMaxLen 1001
            // (lPrec 1000 + 1), fills 40 to 1041. That pushes Audit to 1043 and takes up most of
            // the record.
            EF_PTFORMEVENT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // EventType is siType 2 with lPrec 5, yet it takes 8 positions, exactly like
                    // the lPrec 10 columns around it.
                    siColId = 1,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "EventType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "PatientFormId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "PatientPageId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Note",
                    siType = 1,
                    lPrec = 1000,
                    lBegPos = 40,
                    lEndPos = 1041,
                    lMaxLen = 1001,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 1043,
                    lEndPos = 1051,
                    lMaxLen = 8,
                },
            };

            // The indexes cover Audit, PatientFormId, Id and PatientPageId, each 8 wide, so every
            // lKeyLen is 10. EventType and Note have no index.
            EF_PTFORMEVENT_idx = new List<stHdrOO4Oindex>();
            // Covers siColId 6, Audit. This table has one audit column, so it gets a single AIDKEY
            // instead of the three audit keys of the section tables.
            EF_PTFORMEVENT_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_PTFORMEVENT",
                siIdxId = 1,
                szName = "EF_PTFORMEVENT_AIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 6,},
            });
            // Covers siColId 3, PatientFormId.
            EF_PTFORMEVENT_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_PTFORMEVENT",
                siIdxId = 2,
                szName = "EF_PTFORMEVENT_PFIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 3,},
            });
            // Primary and unique key on Id, third in the list, so its zero-based position is 2.
            EF_PTFORMEVENT_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_PTFORMEVENT",
                siIdxId = 3,
                szName = "EF_PTFORMEVENT_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1,},
            });
            // Covers siColId 4, PatientPageId. Here it is named PPGIDKEY rather than PGIDKEY as in
            // the section tables.
            EF_PTFORMEVENT_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_PTFORMEVENT",
                siIdxId = 4,
                szName = "EF_PTFORMEVENT_PPGIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 4,},
            });

            // siNumCol 6 and siNumIdx 4 match the list counts. lRecSize 1053 is Audit's lEndPos
            // 1051 plus 2. siPrimaryIdx 2 points at EF_PTFORMEVENT_PK. lBufSize 1074 is a literal.
            EF_PTFORMEVENT_tab = new stHdrOO4Otbl()
            {
                szTableName = "EF_PTFORMEVENT",
                siNumCol = 6,
                lRecSize = 1053,
                lBufSize = 1074,
                pColumn = EF_PTFORMEVENT_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = EF_PTFORMEVENT_idx
            };
        }
    }

    /// <summary>
    /// Describes EF_QUESTION with eleven columns and two indexes. It is the only table here whose
    /// Id is siType 96 instead of siType 2.
    /// </summary>
    public class EF_QUESTION
    {
        /// <summary>
        /// Column descriptors, siColId 1 to 11 in list order.
        /// </summary>
        public List<stHdrOO4Ocol> EF_QUESTION_col   { get; set; }
        /// <summary>
        /// Two index descriptors in siIdxId order, which follows szName order.
        /// </summary>
        public List<stHdrOO4Oindex> EF_QUESTION_idx { get; set; }
        /// <summary>
        /// Built from the two lists at the end of the constructor.
        /// </summary>
        public stHdrOO4Otbl EF_QUESTION_tab         { get; set; }

        /// <summary>
        /// Returns whatever EF_QUESTION_tab holds at the time of the call.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_QUESTION_tab;
        }

        /// <summary>
        /// Builds columns, then indexes, then the table descriptor, in that required order.
        /// </summary>
        public EF_QUESTION()
        {
            // Id fills 0 to 33. Three siType 1 columns of width 1001 follow: Name 35 to 1036,
            // RefCode 1038 to 2039 and Description 2041 to 3042, each starting 2 past the previous
            // end. The seven siType 2 columns then follow in steps of 10 from 3044.
            EF_QUESTION_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Id here is siType 96 with lMaxLen 33 (32 + 1), so the primary key below has
                    // lKeyLen 35, not the 10 used for Id keys in the other tables.
                    siColId = 1,
                    szName = "Id",
                    siType = 96,
                    lPrec = 32,
                    lBegPos = 0,
                    lEndPos = 33,
                    lMaxLen = 33,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Name",
                    siType = 1,
                    lPrec = 1000,
                    lBegPos = 35,
                    lEndPos = 1036,
                    lMaxLen = 1001,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "RefCode",
                    siType = 1,
                    lPrec = 1000,
                    lBegPos = 1038,
                    lEndPos = 2039,
                    lMaxLen = 1001,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Description",
                    siType = 1,
                    lPrec = 1000,
                    lBegPos = 2041,
                    lEndPos = 3042,
                    lMaxLen = 1001,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "ExpiryUnits",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 3044,
                    lEndPos = 3052,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "ExpiryPeriod",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 3054,
                    lEndPos = 3062,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "QuestionType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 3064,
                    lEndPos = 3072,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "InstanceScheme",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 3074,
                    lEndPos = 3082,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "AvailableForPatients",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 3084,
                    lEndPos = 3092,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 3094,
                    lEndPos = 3102,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 3104,
                    lEndPos = 3112,
                    lMaxLen = 8,
                },
            };

            // Only two single-column indexes: one on Audit and the primary key on Id. None of the
            // text columns is indexed.
            EF_QUESTION_idx = new List<stHdrOO4Oindex>();
            // Covers siColId 11, Audit, with lKeyLen 10 = 8 + 2.
            EF_QUESTION_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_QUESTION",
                siIdxId = 1,
                szName = "EF_QUESTION_AUDITKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 11,},
            });
            // Primary and unique key on the siType 96 Id, so lKeyLen is 35 = 33 + 2. Its
            // zero-based list position 1 is the table's siPrimaryIdx.
            EF_QUESTION_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "EF_QUESTION",
                siIdxId = 2,
                szName = "EF_QUESTION_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 35,
                siColIdxId = new short[] { 1,},
            });

            // siNumCol 11 and siNumIdx 2 match the list counts. lRecSize 3114 is Audit's lEndPos
            // 3112 plus 2. siPrimaryIdx 1 points at EF_QUESTION_PK. lBufSize 3162 is a literal.
            EF_QUESTION_tab = new stHdrOO4Otbl()
            {
                szTableName = "EF_QUESTION",
                siNumCol = 11,
                lRecSize = 3114,
                lBufSize = 3162,
                pColumn = EF_QUESTION_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = EF_QUESTION_idx
            };
        }
    }
}
