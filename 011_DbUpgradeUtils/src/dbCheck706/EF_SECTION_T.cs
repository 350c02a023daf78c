/*
 * Sets up the column, index and table metadata for EF_SECTION_T. It defines six columns, including
 * a CLOB, and three indexes, one of them a two-column primary key. The constructor fills the
 * column list, then the index list, then the table record that refers to both. GetTableDefn
 * returns that record.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_SECTION_T
    {
        #region Column Definitions for EF_SECTION_T

        public List<stHdrOO4Ocol> EF_SECTION_T_col { get; set; }
        #endregion

        #region Index Definitions for EF_SECTION_T
        public List<stHdrOO4Oindex> EF_SECTION_T_idx { get; set; }
        #endregion

        #region Table Definition for EF_SECTION_T
        /// <summary>
        /// pColumn and pIndex in this record share the list instances held by the two properties
        /// above. Reassigning either property after construction does not reach the table record.
        /// </summary>
        public stHdrOO4Otbl EF_SECTION_T_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_SECTION_T_tab;
        }
        #endregion

        public EF_SECTION_T() // constructor 
        {

            #region Define EF_SECTION_T_col
            EF_SECTION_T_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol()
                {
                    // Columns are packed as lMaxLen bytes from lBegPos, with a two-byte gap before
                    // the next lBegPos. LanguageCode runs from 35 to 35 + 256 = 291, so Text
                    // starts at 293. The CLOB column INSTRUCTIONS takes a fixed 484 bytes in the
                    // record even though its lPrec is 1.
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
                    szName = "LanguageCode",
                    siType = (short)EColumnType.oocCHARSTRING,
        lPrec = 255,
        lBegPos = 35,
        lEndPos = 291,
        lMaxLen = 256
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Text",
                    siType = (short)EColumnType.oocCHARSTRING,
        lPrec = 1000,
        lBegPos = 293,
        lEndPos = 1294,
        lMaxLen = 1001
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "INSTRUCTIONS",
                    siType = (short)EColumnType.oocCLOB,
        lPrec = 1,
        lBegPos = 1296,
        lEndPos = 1780,
        lMaxLen = 484
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Deleted",
                    siType = (short)EColumnType.oocINTEGER,
        lPrec = 5,
        lBegPos = 1782,
        lEndPos = 1790,
        lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Audit",
                    siType = (short)EColumnType.oocINTEGER,
        lPrec = 10,
        lBegPos = 1792,
        lEndPos = 1800,
        lMaxLen = 8
                },
            };
            #endregion

            #region Define EF_SECTION_T_idx
            List<stHdrOO4Oindex> lidx = new List<stHdrOO4Oindex>();


            // siColIdxId { 6 } is the Audit column, an 8-byte INTEGER, hence lKeyLen 8 + 2 = 10.
            lidx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_SECTION_T",
                siIdxId = 1,
                szName = "EF_SECTION_T_AIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 6 }
            });


            // The key length adds lMaxLen + 2 for each column in siColIdxId. Id gives 33 + 2 and
            // LanguageCode gives 256 + 2, so lKeyLen is 293 with siFldsInKey 2.
            lidx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_SECTION_T",
                siIdxId = 2,
                szName = "EF_SECTION_T_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 293,
                siColIdxId = new short[] { 1, 2 }
            });


            // This unique entry lists no key columns, so siFldsInKey and lKeyLen are 0 and
            // siColIdxId is an empty array rather than null.
            lidx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_SECTION_T",
                siIdxId = 3,
                szName = "SYS_IL0000035119C00004$$",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 0,
                lKeyLen = 0,
                siColIdxId = new short[] {   }
            });



            EF_SECTION_T_idx = lidx;
            #endregion

            #region Define EF_SECTION_T_tab
            // lRecSize is the last column's lEndPos plus 2 (1800 + 2 = 1802). lBufSize is set as a
            // literal 16 bytes larger. siPrimaryIdx 1 is the zero-based list position of
            // EF_SECTION_T_PK, whose siIdxId is 2.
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
            #endregion
        }
    }
}
