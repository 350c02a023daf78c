/*
 * Builds the metadata for the EF_SIGNEE table: eight columns, two indexes, and a table record that
 * holds both lists. The constructor assigns columns first and indexes second, then builds the
 * table record from those already-assigned lists. GetTableDefn returns that record. Three
 * 1001-byte string columns make this the widest record among these tables.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_SIGNEE
    {
        #region Column Definitions for EF_SIGNEE

        public List<stHdrOO4Ocol> EF_SIGNEE_col { get; set; }
        #endregion

        #region Index Definitions for EF_SIGNEE
        public List<stHdrOO4Oindex> EF_SIGNEE_idx { get; set; }
        #endregion

        #region Table Definition for EF_SIGNEE
        /// <summary>
        /// Keeps the list references captured at construction. Assigning new lists to EF_SIGNEE_col
        /// or EF_SIGNEE_idx later does not update it.
        /// </summary>
        public stHdrOO4Otbl EF_SIGNEE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_SIGNEE_tab;
        }
        #endregion

        public EF_SIGNEE() // constructor 
        {

            #region Define EF_SIGNEE_col
            EF_SIGNEE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol()
                {
                    // Id takes 33 bytes (lPrec 32 + 1). Each following 1001-byte string starts two
                    // bytes after the previous lEndPos: Name runs 35–1036, RefCode 1038–2039 and
                    // Description 2041–3042. The INTEGER flags then take 8 bytes each.
                    siColId = 1,
                    szName = "Id",
                    siType = (short)EColumnType.oocUNICODECHARSTRING,
        lPrec = 32,
        lBegPos = 0,
        lEndPos = 33,
        lMaxLen = 33
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Name",
                    siType = (short)EColumnType.oocCHARSTRING,
        lPrec = 1000,
        lBegPos = 35,
        lEndPos = 1036,
        lMaxLen = 1001
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "RefCode",
                    siType = (short)EColumnType.oocCHARSTRING,
        lPrec = 1000,
        lBegPos = 1038,
        lEndPos = 2039,
        lMaxLen = 1001
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Description",
                    siType = (short)EColumnType.oocCHARSTRING,
        lPrec = 1000,
        lBegPos = 2041,
        lEndPos = 3042,
        lMaxLen = 1001
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Inactive",
                    siType = (short)EColumnType.oocINTEGER,
        lPrec = 5,
        lBegPos = 3044,
        lEndPos = 3052,
        lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "IsPatient",
                    siType = (short)EColumnType.oocINTEGER,
        lPrec = 5,
        lBegPos = 3054,
        lEndPos = 3062,
        lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Audit",
                    siType = (short)EColumnType.oocINTEGER,
        lPrec = 10,
        lBegPos = 3064,
        lEndPos = 3072,
        lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "NameRequired",
                    siType = (short)EColumnType.oocINTEGER,
        lPrec = 5,
        lBegPos = 3074,
        lEndPos = 3082,
        lMaxLen = 8
                },
            };
            #endregion

            #region Define EF_SIGNEE_idx
            // siIdxId numbers the entries in name order, AUDITKEY before PK. On this table the
            // Audit index is named AUDITKEY rather than AIDKEY.
            List<stHdrOO4Oindex> lidx = new List<stHdrOO4Oindex>();


            // siColIdxId { 7 } is Audit, an 8-byte INTEGER, so lKeyLen is 10.
            lidx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_SIGNEE",
                siIdxId = 1,
                szName = "EF_SIGNEE_AUDITKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 7 }
            });


            // The primary key on Id uses 33 + 2 = 35 bytes.
            lidx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_SIGNEE",
                siIdxId = 2,
                szName = "EF_SIGNEE_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 35,
                siColIdxId = new short[] { 1 }
            });



            EF_SIGNEE_idx = lidx;
            #endregion

            #region Define EF_SIGNEE_tab
            // lRecSize is 3082 + 2 = 3084, and lBufSize is a literal 30 bytes above it.
            // siPrimaryIdx 1 is the zero-based position of EF_SIGNEE_PK in pIndex. siNumCol 8 and
            // siNumIdx 2 are literals that must track the lists.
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
            #endregion
        }
    }
}
