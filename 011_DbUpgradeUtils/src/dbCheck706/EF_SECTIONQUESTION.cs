/*
 * Builds an in-memory description of the EF_SECTIONQUESTION table. It holds eleven column records
 * with types and byte offsets, four index records, and one table record that ties the two lists
 * together. All of it is built in the constructor. The column list comes first, then the index
 * list, and the table record last, because the table record captures references to both lists at
 * the moment it is created. GetTableDefn hands that table record out.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_SECTIONQUESTION
    {
        #region Column Definitions for EF_SECTIONQUESTION

        /// <summary>
        /// Column entries are kept in record order, and siColId numbers them from 1. Index entries
        /// refer to columns by these numbers, not by name or by list position.
        /// </summary>
        public List<stHdrOO4Ocol> EF_SECTIONQUESTION_col { get; set; }
        #endregion

        #region Index Definitions for EF_SECTIONQUESTION
        public List<stHdrOO4Oindex> EF_SECTIONQUESTION_idx { get; set; }
        #endregion

        #region Table Definition for EF_SECTIONQUESTION
        /// <summary>
        /// pColumn and pIndex hold the same List instances as the _col and _idx properties. Editing
        /// entries inside those lists changes this definition too. Assigning a new list to either
        /// property after construction leaves this record pointing at the old list.
        /// </summary>
        public stHdrOO4Otbl EF_SECTIONQUESTION_tab { get; set; }

        /// <summary>
        /// Returns the table record made by the constructor, or whatever was assigned to
        /// EF_SECTIONQUESTION_tab later.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_SECTIONQUESTION_tab;
        }
        #endregion

        public EF_SECTIONQUESTION() // constructor 
        {

            #region Define EF_SECTIONQUESTION_col
            EF_SECTIONQUESTION_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol()
                {
                    // Each column takes lMaxLen bytes from lBegPos to lEndPos, and the next column
                    // begins two bytes later. Id ends at 0 + 33 = 33, so SectionId starts at 35.
                    // For string types lMaxLen is lPrec + 1 (32 gives 33, and RefCode's 1000 gives
                    // 1001). Every INTEGER takes 8 bytes whether lPrec is 5 or 10.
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
                    szName = "SectionId",
                    siType = (short)EColumnType.oocUNICODECHARSTRING,
        lPrec = 32,
        lBegPos = 35,
        lEndPos = 68,
        lMaxLen = 33
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "QuestionId",
                    siType = (short)EColumnType.oocUNICODECHARSTRING,
        lPrec = 32,
        lBegPos = 70,
        lEndPos = 103,
        lMaxLen = 33
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Row",
                    siType = (short)EColumnType.oocINTEGER,
        lPrec = 5,
        lBegPos = 105,
        lEndPos = 113,
        lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Column",
                    siType = (short)EColumnType.oocINTEGER,
        lPrec = 5,
        lBegPos = 115,
        lEndPos = 123,
        lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "IsVisible",
                    siType = (short)EColumnType.oocINTEGER,
        lPrec = 5,
        lBegPos = 125,
        lEndPos = 133,
        lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Audit",
                    siType = (short)EColumnType.oocINTEGER,
        lPrec = 10,
        lBegPos = 135,
        lEndPos = 143,
        lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "RefCode",
                    siType = (short)EColumnType.oocCHARSTRING,
        lPrec = 1000,
        lBegPos = 145,
        lEndPos = 1146,
        lMaxLen = 1001
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "Summary",
                    siType = (short)EColumnType.oocINTEGER,
        lPrec = 5,
        lBegPos = 1148,
        lEndPos = 1156,
        lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "PrevId",
                    siType = (short)EColumnType.oocUNICODECHARSTRING,
        lPrec = 32,
        lBegPos = 1158,
        lEndPos = 1191,
        lMaxLen = 33
                },
                new stHdrOO4Ocol()
                {
                    siColId = 11,
                    szName = "OrigId",
                    siType = (short)EColumnType.oocUNICODECHARSTRING,
        lPrec = 32,
        lBegPos = 1193,
        lEndPos = 1226,
        lMaxLen = 33
                },
            };
            #endregion

            #region Define EF_SECTIONQUESTION_idx
            // Index entries are listed in name order and siIdxId numbers them from 1 in that
            // order. siColIdxId holds siColId values, so { 7 } below is the Audit column.
            List<stHdrOO4Oindex> lidx = new List<stHdrOO4Oindex>();


            lidx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_SECTIONQUESTION",
                siIdxId = 1,
                szName = "EF_SECTIONQUESTION_AIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 7 }
            });


            // lKeyLen is the key column's lMaxLen plus 2. Id is 33 bytes, giving 35. An INTEGER
            // key such as Audit above gives 8 + 2 = 10.
            lidx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_SECTIONQUESTION",
                siIdxId = 2,
                szName = "EF_SECTIONQUESTION_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 35,
                siColIdxId = new short[] { 1 }
            });


            // QuestionId (siColId 3) and SectionId (siColId 2) are both 33-byte strings, so both
            // keys have lKeyLen 35.
            lidx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_SECTIONQUESTION",
                siIdxId = 3,
                szName = "EF_SECTIONQUESTION_QIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 35,
                siColIdxId = new short[] { 3 }
            });


            lidx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_SECTIONQUESTION",
                siIdxId = 4,
                szName = "EF_SECTIONQUESTION_SECIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 35,
                siColIdxId = new short[] { 2 }
            });



            EF_SECTIONQUESTION_idx = lidx;
            #endregion

            #region Define EF_SECTIONQUESTION_tab
            // siNumCol and siNumIdx are literals, not counts taken from the lists, so they stay 11
            // and 4 only if edited together with the lists. lRecSize is the last lEndPos plus the
            // two-byte gap (1226 + 2 = 1228). lBufSize is a literal 30 bytes above that.
            // siPrimaryIdx 1 is the zero-based position of EF_SECTIONQUESTION_PK, the second entry
            // in pIndex.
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
            #endregion
        }
    }
}
