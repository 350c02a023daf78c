/*
 * Describes the EF_SETTING table as four column records, one primary-key index on Name, and a
 * table record built from both. The constructor does all the work and GetTableDefn returns the
 * result. The table record must be built last because it stores the two lists already assigned to
 * the properties.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_SETTING
    {
        #region Column Definitions for EF_SETTING

        public List<stHdrOO4Ocol> EF_SETTING_col { get; set; }
        #endregion

        #region Index Definitions for EF_SETTING
        public List<stHdrOO4Oindex> EF_SETTING_idx { get; set; }
        #endregion

        #region Table Definition for EF_SETTING
        /// <summary>
        /// Shares its column and index lists with the properties above, so a later reassignment of
        /// those properties is not seen here.
        /// </summary>
        public stHdrOO4Otbl EF_SETTING_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_SETTING_tab;
        }
        #endregion

        public EF_SETTING() // constructor 
        {

            #region Define EF_SETTING_col
            EF_SETTING_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol()
                {
                    // Name starts at offset 0 and takes lMaxLen 256 bytes (lPrec 255 + 1), ending
                    // at 256. With the two-byte gap, Value starts at 258 and Type at 1261.
                    siColId = 1,
                    szName = "Name",
                    siType = (short)EColumnType.oocCHARSTRING,
        lPrec = 255,
        lBegPos = 0,
        lEndPos = 256,
        lMaxLen = 256
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Value",
                    siType = (short)EColumnType.oocCHARSTRING,
        lPrec = 1000,
        lBegPos = 258,
        lEndPos = 1259,
        lMaxLen = 1001
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Type",
                    siType = (short)EColumnType.oocINTEGER,
        lPrec = 5,
        lBegPos = 1261,
        lEndPos = 1269,
        lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Description",
                    siType = (short)EColumnType.oocCHARSTRING,
        lPrec = 1000,
        lBegPos = 1271,
        lEndPos = 2272,
        lMaxLen = 1001
                },
            };
            #endregion

            #region Define EF_SETTING_idx
            List<stHdrOO4Oindex> lidx = new List<stHdrOO4Oindex>();


            // lKeyLen is Name's 256 bytes plus 2, which is 258. siColIdxId { 1 } refers to siColId
            // 1, not to a list position.
            lidx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_SETTING",
                siIdxId = 1,
                szName = "EF_SETTING_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 258,
                siColIdxId = new short[] { 1 }
            });



            EF_SETTING_idx = lidx;
            #endregion

            #region Define EF_SETTING_tab
            // The primary key is the only and first index, so siPrimaryIdx is 0 here, where tables
            // listing their PK second use 1. lRecSize is 2272 + 2 = 2274, and lBufSize is a
            // literal only 4 bytes above it.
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
            #endregion
        }
    }
}
