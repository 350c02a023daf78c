/*
 * Builds fixed in-memory schema descriptions for five tables, one class per table. Each
 * constructor fills a list of column descriptors, then a list of index descriptors, and last a
 * table descriptor that points at both lists and carries the counts, record size, buffer size and
 * primary-index position. Every value is a literal, so the numbers inside each class must be kept
 * consistent with each other by hand. Callers construct a class and call GetTableDefn to get the
 * finished table descriptor.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Windows.Forms;
namespace DbUpgradeUtils.dbCheck710
{
    /// <summary>
    /// Column layout rule used in every class: a column's lEndPos is lBegPos plus lMaxLen, and the
    /// next column starts two positions later. For example, PtCase spans 0 to 8 and Patient starts
    /// at 10, and SiteName runs 39 + 31 = 70 with ProdType starting at 72. lRecSize is the last
    /// lEndPos plus two, so Audit ending at 124 gives 126. Integer and date columns take lMaxLen 8,
    /// while string and tinyint columns take lPrec + 1 (30 gives 31, 6 gives 7).
    /// </summary>
    public class PTCASE
    {
        // Column
        public List<stHdrOO4Ocol> PTCASE_col { get; set; }
        /// <summary>
        /// Each index lists its key columns in siColIdxId by their 1-based siColId, not by list
        /// position. siFldsInKey must equal that array's length, and lKeyLen is 10 per key field in
        /// every index here.
        /// </summary>
        public List<stHdrOO4Oindex> PTCASE_idx { get; set; }
        /// <summary>
        /// siNumCol and siNumIdx must match the list counts. siPrimaryIdx is the zero-based
        /// position of the primary index within pIndex, not its siIdxId.
        /// </summary>
        public stHdrOO4Otbl PTCASE_tab { get; set; }
        /// <summary>
        /// Returns whatever PTCASE_tab currently holds, so a caller that replaces the property
        /// through its setter changes what later calls return.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return PTCASE_tab; }

        /// <summary>
        /// The order of steps matters: the table descriptor is built last because it reads
        /// PTCASE_col and PTCASE_idx. If it were moved earlier, pColumn and pIndex would receive
        /// null.
        /// </summary>
        public PTCASE()
        {
            //
            //  Column Definition
            //
            PTCASE_col = new List<stHdrOO4Ocol>{
                        new stHdrOO4Ocol(){siColId=1,szName="PtCase",siType=(short)siTypesHdrOO4Ocol.COLTYPE_INTEGER,lPrec=10,lBegPos =0,lEndPos =8,lMaxLen =8},
                        new stHdrOO4Ocol(){siColId=2,szName="Patient",siType=(short)siTypesHdrOO4Ocol.COLTYPE_INTEGER,lPrec=10,lBegPos =10,lEndPos =18,lMaxLen =8},
                        new stHdrOO4Ocol(){siColId=3,szName="CaseType",siType=(short)siTypesHdrOO4Ocol.COLTYPE_TINYINT,lPrec=6,lBegPos =20,lEndPos =27,lMaxLen =7},
                        new stHdrOO4Ocol(){siColId=4,szName="CreationDate",siType=(short)siTypesHdrOO4Ocol.COLTYPE_DATE,lPrec=1,lBegPos =29,lEndPos =37,lMaxLen =8},
                        new stHdrOO4Ocol(){siColId=5,szName="SiteName",siType=(short)siTypesHdrOO4Ocol.COLTYPE_STRING,lPrec=30,lBegPos =39,lEndPos =70,lMaxLen =31},
                        new stHdrOO4Ocol(){siColId=6,szName="ProdType",siType=(short)siTypesHdrOO4Ocol.COLTYPE_TINYINT,lPrec=1,lBegPos =72,lEndPos =74,lMaxLen =2},
                        new stHdrOO4Ocol(){siColId=7,szName="ExamDate",siType=(short)siTypesHdrOO4Ocol.COLTYPE_DATE,lPrec=1,lBegPos =76,lEndPos =84,lMaxLen =8},
                        new stHdrOO4Ocol(){siColId=8,szName="StartDate",siType=(short)siTypesHdrOO4Ocol.COLTYPE_DATE,lPrec=1,lBegPos =86,lEndPos =94,lMaxLen =8},
                        new stHdrOO4Ocol(){siColId=9,szName="CompleteDate",siType=(short)siTypesHdrOO4Ocol.COLTYPE_DATE,lPrec=1,lBegPos =96,lEndPos =104,lMaxLen =8},
                        new stHdrOO4Ocol(){siColId=10,szName="Deleted",siType=(short)siTypesHdrOO4Ocol.COLTYPE_INTEGER,lPrec=5,lBegPos =106,lEndPos =114,lMaxLen =8},
                        new stHdrOO4Ocol(){siColId=11,szName="Audit",siType=(short)siTypesHdrOO4Ocol.COLTYPE_INTEGER,lPrec=10,lBegPos =116,lEndPos =124,lMaxLen =8}
            };

            //
            //  Index Column
            //
            List<stHdrOO4Oindex> lstOO4Oindex = new List<stHdrOO4Oindex>();
            {
                // This is a non-unique key on Patient (siColId 2). Being added first, it sits at
                // list position 0.
                lstOO4Oindex.Add(new stHdrOO4Oindex()
                {
                    szTableName = "PTCASE",
                    siIdxId = 1,
                    szName = "PTCASE_PATIENTKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2 }
                });

                // The unique primary key on PtCase is the second entry in the list, which is why
                // the table's siPrimaryIdx is 1 while this index's siIdxId is 2.
                lstOO4Oindex.Add(new stHdrOO4Oindex()
                {
                    szTableName = "PTCASE",
                    siIdxId = 2,
                    szName = "PTCASE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                });

                // This assignment must happen before the table descriptor below, which copies this
                // property into pIndex.
                PTCASE_idx = lstOO4Oindex;
            }

            //
            //  Table
            //
            PTCASE_tab = new stHdrOO4Otbl() { szTableName = "PTCASE", siNumCol = 11, lRecSize = 126, lBufSize = 170, pColumn = PTCASE_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = PTCASE_idx };
        }
    }

    /// <summary>
    /// Has the same columns as PTCASE with PtCaseH placed in front, so every offset is shifted by
    /// 10. For example, PtCase moves from 0–8 to 10–18 and Audit from 116–124 to 126–134, giving
    /// lRecSize 134 + 2 = 136 and siNumCol 12.
    /// </summary>
    public class PTCASEH
    {
        // Column
        public List<stHdrOO4Ocol> PTCASEH_col { get; set; }
        /// <summary>
        /// The index list holds the primary key first and a PtCase lookup second.
        /// </summary>
        public List<stHdrOO4Oindex> PTCASEH_idx { get; set; }
        /// <summary>
        /// Built last in the constructor, so it refers to the two lists already assigned.
        /// </summary>
        public stHdrOO4Otbl PTCASEH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return PTCASEH_tab; }

        /// <summary>
        /// Follows the same column, index, then table order as PTCASE. Here the primary index comes
        /// first, so siPrimaryIdx is 0.
        /// </summary>
        public PTCASEH()
        {
            //
            //  Column Definition
            //
            PTCASEH_col = new List<stHdrOO4Ocol>{
                        new stHdrOO4Ocol(){siColId=1,szName="PtCaseH",siType=(short)siTypesHdrOO4Ocol.COLTYPE_INTEGER,lPrec=10,lBegPos =0,lEndPos =8,lMaxLen =8},
                        new stHdrOO4Ocol(){siColId=2,szName="PtCase",siType=(short)siTypesHdrOO4Ocol.COLTYPE_INTEGER,lPrec=10,lBegPos =10,lEndPos =18,lMaxLen =8},
                        new stHdrOO4Ocol(){siColId=3,szName="Patient",siType=(short)siTypesHdrOO4Ocol.COLTYPE_INTEGER,lPrec=10,lBegPos =20,lEndPos =28,lMaxLen =8},
                        new stHdrOO4Ocol(){siColId=4,szName="CaseType",siType=(short)siTypesHdrOO4Ocol.COLTYPE_TINYINT,lPrec=6,lBegPos =30,lEndPos =37,lMaxLen =7},
                        new stHdrOO4Ocol(){siColId=5,szName="CreationDate",siType=(short)siTypesHdrOO4Ocol.COLTYPE_DATE,lPrec=1,lBegPos =39,lEndPos =47,lMaxLen =8},
                        new stHdrOO4Ocol(){siColId=6,szName="SiteName",siType=(short)siTypesHdrOO4Ocol.COLTYPE_STRING,lPrec=30,lBegPos =49,lEndPos =80,lMaxLen =31},
                        new stHdrOO4Ocol(){siColId=7,szName="ProdType",siType=(short)siTypesHdrOO4Ocol.COLTYPE_TINYINT,lPrec=1,lBegPos =82,lEndPos =84,lMaxLen =2},
                        new stHdrOO4Ocol(){siColId=8,szName="ExamDate",siType=(short)siTypesHdrOO4Ocol.COLTYPE_DATE,lPrec=1,lBegPos =86,lEndPos =94,lMaxLen =8},
                        new stHdrOO4Ocol(){siColId=9,szName="StartDate",siType=(short)siTypesHdrOO4Ocol.COLTYPE_DATE,lPrec=1,lBegPos =96,lEndPos =104,lMaxLen =8},
                        new stHdrOO4Ocol(){siColId=10,szName="CompleteDate",siType=(short)siTypesHdrOO4Ocol.COLTYPE_DATE,lPrec=1,lBegPos =106,lEndPos =114,lMaxLen =8},
                        new stHdrOO4Ocol(){siColId=11,szName="Deleted",siType=(short)siTypesHdrOO4Ocol.COLTYPE_INTEGER,lPrec=5,lBegPos =116,lEndPos =124,lMaxLen =8},
                        new stHdrOO4Ocol(){siColId=12,szName="Audit",siType=(short)siTypesHdrOO4Ocol.COLTYPE_INTEGER,lPrec=10,lBegPos =126,lEndPos =134,lMaxLen =8}
            };

            //
            //  Index Column
            //
            List<stHdrOO4Oindex> lstOO4Oindex = new List<stHdrOO4Oindex>();
            {
                // The unique primary key on PtCaseH (siColId 1) sits at list position 0, which
                // matches siPrimaryIdx 0 in the table descriptor.
                lstOO4Oindex.Add(new stHdrOO4Oindex()
                {
                    szTableName = "PTCASEH",
                    siIdxId = 1,
                    szName = "PTCASEH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                });

                // This is a non-unique key on the PtCase column (siColId 2), with one field, so
                // lKeyLen is 10.
                lstOO4Oindex.Add(new stHdrOO4Oindex()
                {
                    szTableName = "PTCASEH",
                    siIdxId = 2,
                    szName = "PTCASEH_PTCASEKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2 }
                });

                // Must be assigned before the table descriptor reads it into pIndex.
                PTCASEH_idx = lstOO4Oindex;
            }

            //
            //  Table
            //
            PTCASEH_tab = new stHdrOO4Otbl() { szTableName = "PTCASEH", siNumCol = 12, lRecSize = 136, lBufSize = 186, pColumn = PTCASEH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTCASEH_idx };
        }
    }

    /// <summary>
    /// Defines four integer columns with no string or date fields. The last column ends at 38, so
    /// lRecSize is 40.
    /// </summary>
    public class PTCASEJT
    {
        // Column
        public List<stHdrOO4Ocol> PTCASEJT_col { get; set; }
        public List<stHdrOO4Oindex> PTCASEJT_idx { get; set; }
        public stHdrOO4Otbl PTCASEJT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return PTCASEJT_tab; }

        /// <summary>
        /// The table descriptor at the end depends on both lists being assigned first. The primary
        /// index is listed first, so siPrimaryIdx is 0.
        /// </summary>
        public PTCASEJT()
        {
            //
            //  Column Definition
            //
            PTCASEJT_col = new List<stHdrOO4Ocol>{
                        new stHdrOO4Ocol(){siColId=1,szName="PtCase",siType=(short)siTypesHdrOO4Ocol.COLTYPE_INTEGER,lPrec=10,lBegPos =0,lEndPos =8,lMaxLen =8},
                        new stHdrOO4Ocol(){siColId=2,szName="Type",siType=(short)siTypesHdrOO4Ocol.COLTYPE_INTEGER,lPrec=5,lBegPos =10,lEndPos =18,lMaxLen =8},
                        new stHdrOO4Ocol(){siColId=3,szName="Id",siType=(short)siTypesHdrOO4Ocol.COLTYPE_INTEGER,lPrec=10,lBegPos =20,lEndPos =28,lMaxLen =8},
                        new stHdrOO4Ocol(){siColId=4,szName="NeedAnesVitals",siType=(short)siTypesHdrOO4Ocol.COLTYPE_INTEGER,lPrec=5,lBegPos =30,lEndPos =38,lMaxLen =8}
            };

            //
            //  Index Column
            //
            List<stHdrOO4Oindex> lstOO4Oindex = new List<stHdrOO4Oindex>();
            {
                // This composite unique key orders its fields as PtCase, Type, Id. lKeyLen is 3 ×
                // 10 = 30, even though Type is declared with lPrec 5, because every key field
                // counts as 10.
                lstOO4Oindex.Add(new stHdrOO4Oindex()
                {
                    szTableName = "PTCASEJT",
                    siIdxId = 1,
                    szName = "PTCASEJT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = new short[] { 1, 2, 3 }
                });

                // This non-unique key covers Type then Id, without PtCase, so lKeyLen is 2 × 10 =
                // 20. Rows can be found by Type and Id across all PtCase values.
                lstOO4Oindex.Add(new stHdrOO4Oindex()
                {
                    szTableName = "PTCASEJT",
                    siIdxId = 2,
                    szName = "PTCASEJT_TYPEKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 2, 3 }
                });

                // Must be assigned before the table descriptor copies it into pIndex.
                PTCASEJT_idx = lstOO4Oindex;
            }

            //
            //  Table
            //
            PTCASEJT_tab = new stHdrOO4Otbl() { szTableName = "PTCASEJT", siNumCol = 4, lRecSize = 40, lBufSize = 58, pColumn = PTCASEJT_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTCASEJT_idx };
        }
    }

    /// <summary>
    /// Has the PTCONT columns with ContactHis and HistoryType placed in front, so each shared
    /// column is shifted by 20. For example, Contact moves from 0 to 20 and Note from 60 to 80.
    /// Note is a string with lPrec 4000 and lMaxLen 4001 spanning 80–4081, which pushes the later
    /// columns past 4000 and gives lRecSize 4130 + 2 = 4132.
    /// </summary>
    public class PTCONHIS
    {
        // Column
        public List<stHdrOO4Ocol> PTCONHIS_col { get; set; }
        public List<stHdrOO4Oindex> PTCONHIS_idx { get; set; }
        public stHdrOO4Otbl PTCONHIS_tab { get; set; }
        /// <summary>
        /// Returns the descriptor built at the end of the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return PTCONHIS_tab; }

        /// <summary>
        /// Builds 14 columns and three indexes before the table descriptor. The primary index is
        /// third in the list, so siPrimaryIdx is 2.
        /// </summary>
        public PTCONHIS()
        {
            //
            //  Column Definition
            //
            PTCONHIS_col = new List<stHdrOO4Ocol>{
                        new stHdrOO4Ocol(){siColId=1,szName="ContactHis",siType=(short)siTypesHdrOO4Ocol.COLTYPE_INTEGER,lPrec=10,lBegPos =0,lEndPos =8,lMaxLen =8},
                        new stHdrOO4Ocol(){siColId=2,szName="HistoryType",siType=(short)siTypesHdrOO4Ocol.COLTYPE_INTEGER,lPrec=5,lBegPos =10,lEndPos =18,lMaxLen =8},
                        new stHdrOO4Ocol(){siColId=3,szName="Contact",siType=(short)siTypesHdrOO4Ocol.COLTYPE_INTEGER,lPrec=10,lBegPos =20,lEndPos =28,lMaxLen =8},
                        new stHdrOO4Ocol(){siColId=4,szName="Patient",siType=(short)siTypesHdrOO4Ocol.COLTYPE_INTEGER,lPrec=10,lBegPos =30,lEndPos =38,lMaxLen =8},
                        new stHdrOO4Ocol(){siColId=5,szName="Date",siType=(short)siTypesHdrOO4Ocol.COLTYPE_DATE,lPrec=1,lBegPos =40,lEndPos =48,lMaxLen =8},
                        new stHdrOO4Ocol(){siColId=6,szName="Time",siType=(short)siTypesHdrOO4Ocol.COLTYPE_INTEGER,lPrec=10,lBegPos =50,lEndPos =58,lMaxLen =8},
                        new stHdrOO4Ocol(){siColId=7,szName="User",siType=(short)siTypesHdrOO4Ocol.COLTYPE_INTEGER,lPrec=10,lBegPos =60,lEndPos =68,lMaxLen =8},
                        new stHdrOO4Ocol(){siColId=8,szName="StationId",siType=(short)siTypesHdrOO4Ocol.COLTYPE_INTEGER,lPrec=10,lBegPos =70,lEndPos =78,lMaxLen =8},
                        new stHdrOO4Ocol(){siColId=9,szName="Note",siType=(short)siTypesHdrOO4Ocol.COLTYPE_STRING,lPrec=4000,lBegPos =80,lEndPos =4081,lMaxLen =4001},
                        new stHdrOO4Ocol(){siColId=10,szName="Deleted",siType=(short)siTypesHdrOO4Ocol.COLTYPE_INTEGER,lPrec=5,lBegPos =4083,lEndPos =4091,lMaxLen =8},
                        new stHdrOO4Ocol(){siColId=11,szName="NoteCode",siType=(short)siTypesHdrOO4Ocol.COLTYPE_TINYINT,lPrec=6,lBegPos =4093,lEndPos =4100,lMaxLen =7},
                        new stHdrOO4Ocol(){siColId=12,szName="ContactDate",siType=(short)siTypesHdrOO4Ocol.COLTYPE_DATE,lPrec=1,lBegPos =4102,lEndPos =4110,lMaxLen =8},
                        new stHdrOO4Ocol(){siColId=13,szName="ContactTime",siType=(short)siTypesHdrOO4Ocol.COLTYPE_INTEGER,lPrec=10,lBegPos =4112,lEndPos =4120,lMaxLen =8},
                        new stHdrOO4Ocol(){siColId=14,szName="ContactUser",siType=(short)siTypesHdrOO4Ocol.COLTYPE_INTEGER,lPrec=10,lBegPos =4122,lEndPos =4130,lMaxLen =8}
            };

            //
            //  Index Column
            //
            List<stHdrOO4Oindex> lstOO4Oindex = new List<stHdrOO4Oindex>();
            {
                // This is a non-unique key on Contact (siColId 3), the column carried over from
                // PTCONT.
                lstOO4Oindex.Add(new stHdrOO4Oindex()
                {
                    szTableName = "PTCONHIS",
                    siIdxId = 1,
                    szName = "PTCONHIS_CONTACTKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 3 }
                });

                // This is a non-unique key on Patient (siColId 4).
                lstOO4Oindex.Add(new stHdrOO4Oindex()
                {
                    szTableName = "PTCONHIS",
                    siIdxId = 2,
                    szName = "PTCONHIS_PATIENT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 4 }
                });

                // The unique primary key on ContactHis (siColId 1) is the third entry, at list
                // position 2, which matches siPrimaryIdx 2.
                lstOO4Oindex.Add(new stHdrOO4Oindex()
                {
                    szTableName = "PTCONHIS",
                    siIdxId = 3,
                    szName = "PTCONHIS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                });

                // Must be assigned before the table descriptor reads it into pIndex.
                PTCONHIS_idx = lstOO4Oindex;
            }

            //
            //  Table
            //
            PTCONHIS_tab = new stHdrOO4Otbl() { szTableName = "PTCONHIS", siNumCol = 14, lRecSize = 4132, lBufSize = 4194, pColumn = PTCONHIS_col, siNumIdx = 3, siPrimaryIdx = 2, pIndex = PTCONHIS_idx };
        }
    }

    /// <summary>
    /// The Note string column (lMaxLen 4001, spanning 60–4061) dominates the record. The columns
    /// after it start at 4063, and the last one ends at 4110, so lRecSize is 4112.
    /// </summary>
    public class PTCONT
    {
        // Column
        public List<stHdrOO4Ocol> PTCONT_col { get; set; }
        public List<stHdrOO4Oindex> PTCONT_idx { get; set; }
        public stHdrOO4Otbl PTCONT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return PTCONT_tab; }

        /// <summary>
        /// Builds 12 columns and two indexes before the table descriptor. The primary index is
        /// second, so siPrimaryIdx is 1.
        /// </summary>
        public PTCONT()
        {
            //
            //  Column Definition
            //
            PTCONT_col = new List<stHdrOO4Ocol>{
                        new stHdrOO4Ocol(){siColId=1,szName="Contact",siType=(short)siTypesHdrOO4Ocol.COLTYPE_INTEGER,lPrec=10,lBegPos =0,lEndPos =8,lMaxLen =8},
                        new stHdrOO4Ocol(){siColId=2,szName="Patient",siType=(short)siTypesHdrOO4Ocol.COLTYPE_INTEGER,lPrec=10,lBegPos =10,lEndPos =18,lMaxLen =8},
                        new stHdrOO4Ocol(){siColId=3,szName="Date",siType=(short)siTypesHdrOO4Ocol.COLTYPE_DATE,lPrec=1,lBegPos =20,lEndPos =28,lMaxLen =8},
                        new stHdrOO4Ocol(){siColId=4,szName="Time",siType=(short)siTypesHdrOO4Ocol.COLTYPE_INTEGER,lPrec=10,lBegPos =30,lEndPos =38,lMaxLen =8},
                        new stHdrOO4Ocol(){siColId=5,szName="User",siType=(short)siTypesHdrOO4Ocol.COLTYPE_INTEGER,lPrec=10,lBegPos =40,lEndPos =48,lMaxLen =8},
                        new stHdrOO4Ocol(){siColId=6,szName="StationId",siType=(short)siTypesHdrOO4Ocol.COLTYPE_INTEGER,lPrec=10,lBegPos =50,lEndPos =58,lMaxLen =8},
                        new stHdrOO4Ocol(){siColId=7,szName="Note",siType=(short)siTypesHdrOO4Ocol.COLTYPE_STRING,lPrec=4000,lBegPos =60,lEndPos =4061,lMaxLen =4001},
                        new stHdrOO4Ocol(){siColId=8,szName="Deleted",siType=(short)siTypesHdrOO4Ocol.COLTYPE_INTEGER,lPrec=5,lBegPos =4063,lEndPos =4071,lMaxLen =8},
                        new stHdrOO4Ocol(){siColId=9,szName="NoteCode",siType=(short)siTypesHdrOO4Ocol.COLTYPE_TINYINT,lPrec=6,lBegPos =4073,lEndPos =4080,lMaxLen =7},
                        new stHdrOO4Ocol(){siColId=10,szName="ContactDate",siType=(short)siTypesHdrOO4Ocol.COLTYPE_DATE,lPrec=1,lBegPos =4082,lEndPos =4090,lMaxLen =8},
                        new stHdrOO4Ocol(){siColId=11,szName="ContactTime",siType=(short)siTypesHdrOO4Ocol.COLTYPE_INTEGER,lPrec=10,lBegPos =4092,lEndPos =4100,lMaxLen =8},
                        new stHdrOO4Ocol(){siColId=12,szName="ContactUser",siType=(short)siTypesHdrOO4Ocol.COLTYPE_INTEGER,lPrec=10,lBegPos =4102,lEndPos =4110,lMaxLen =8}
            };

            //
            //  Index Column
            //
            List<stHdrOO4Oindex> lstOO4Oindex = new List<stHdrOO4Oindex>();
            {
                // This is a non-unique key on Patient (siColId 2), added first at list position 0.
                lstOO4Oindex.Add(new stHdrOO4Oindex()
                {
                    szTableName = "PTCONT",
                    siIdxId = 1,
                    szName = "PTCONT_PATIENTKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2 }
                });

                // The unique primary key on Contact (siColId 1) is at list position 1, which
                // matches siPrimaryIdx 1 in the table descriptor.
                lstOO4Oindex.Add(new stHdrOO4Oindex()
                {
                    szTableName = "PTCONT",
                    siIdxId = 2,
                    szName = "PTCONT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                });

                // Must be assigned before the table descriptor copies it into pIndex.
                PTCONT_idx = lstOO4Oindex;
            }

            //
            //  Table
            //
            PTCONT_tab = new stHdrOO4Otbl() { szTableName = "PTCONT", siNumCol = 12, lRecSize = 4112, lBufSize = 4162, pColumn = PTCONT_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = PTCONT_idx };
        }
    }
}
