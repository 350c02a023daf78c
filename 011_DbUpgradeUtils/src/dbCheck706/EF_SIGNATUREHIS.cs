/*
 * Builds the metadata for the EF_SIGNATUREHIS table: ten column records, five index records and a
 * table record that ties them together. Its columns match EF_SIGNATURE's, except that it adds
 * HistoryTimeStamp and SignatureId and has no SIGNATURE BLOB. That is why it has no keyless index
 * entry. The constructor fills the column list, then the index list, then the table record that
 * references both. GetTableDefn returns that record.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_SIGNATUREHIS
    {
        #region Column Definitions for EF_SIGNATUREHIS

        public List<stHdrOO4Ocol> EF_SIGNATUREHIS_col { get; set; }
        #endregion

        #region Index Definitions for EF_SIGNATUREHIS
        public List<stHdrOO4Oindex> EF_SIGNATUREHIS_idx { get; set; }
        #endregion

        #region Table Definition for EF_SIGNATUREHIS
        /// <summary>
        /// Holds references to the _col and _idx lists as they were when the constructor ran. A
        /// later reassignment of either property is not reflected here.
        /// </summary>
        public stHdrOO4Otbl EF_SIGNATUREHIS_tab { get; set; }

        /// <summary>
        /// Returns the table record built by the constructor, or whatever was last assigned to
        /// EF_SIGNATUREHIS_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_SIGNATUREHIS_tab;
        }
        #endregion

        public EF_SIGNATUREHIS() // constructor 
        {

            #region Define EF_SIGNATUREHIS_col
            EF_SIGNATUREHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol()
                {
                    // Offsets follow lBegPos + lMaxLen = lEndPos, with a two-byte gap before the
                    // next column. HistoryTimeStamp, a TIMESTAMP with lPrec 11, takes 12 bytes
                    // from 10 to 22, so SignatureId begins at 24. Every INTEGER stays 8 bytes
                    // whether lPrec is 5 or 10.
                    siColId = 1,
                    szName = "Id",
                    siType = (short)EColumnType.oocINTEGER,
        lPrec = 10,
        lBegPos = 0,
        lEndPos = 8,
        lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "HistoryTimeStamp",
                    siType = (short)EColumnType.oocTIMESTAMP,
        lPrec = 11,
        lBegPos = 10,
        lEndPos = 22,
        lMaxLen = 12
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "SignatureId",
                    siType = (short)EColumnType.oocINTEGER,
        lPrec = 10,
        lBegPos = 24,
        lEndPos = 32,
        lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "PatientFormId",
                    siType = (short)EColumnType.oocINTEGER,
        lPrec = 10,
        lBegPos = 34,
        lEndPos = 42,
        lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "PatientPageId",
                    siType = (short)EColumnType.oocINTEGER,
        lPrec = 10,
        lBegPos = 44,
        lEndPos = 52,
        lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "SigneeId",
                    siType = (short)EColumnType.oocUNICODECHARSTRING,
        lPrec = 32,
        lBegPos = 54,
        lEndPos = 87,
        lMaxLen = 33
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Name",
                    siType = (short)EColumnType.oocCHARSTRING,
        lPrec = 1000,
        lBegPos = 89,
        lEndPos = 1090,
        lMaxLen = 1001
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "Deleted",
                    siType = (short)EColumnType.oocINTEGER,
        lPrec = 5,
        lBegPos = 1092,
        lEndPos = 1100,
        lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "CreateAudit",
                    siType = (short)EColumnType.oocINTEGER,
        lPrec = 10,
        lBegPos = 1102,
        lEndPos = 1110,
        lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "DeleteAudit",
                    siType = (short)EColumnType.oocINTEGER,
        lPrec = 10,
        lBegPos = 1112,
        lEndPos = 1120,
        lMaxLen = 8
                },
            };
            #endregion

            #region Define EF_SIGNATUREHIS_idx
            // Entries are in name order and numbered 1 to 5 by siIdxId. Each key holds one column,
            // so lKeyLen is that column's lMaxLen plus 2.
            List<stHdrOO4Oindex> lidx = new List<stHdrOO4Oindex>();


            // siColIdxId { 4 } is PatientFormId. That column is number 4 here but number 2 in
            // EF_SIGNATURE, so column numbers cannot be copied between the two tables.
            lidx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_SIGNATUREHIS",
                siIdxId = 1,
                szName = "EF_SIGNATUREHIS_PFIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 4 }
            });


            // The PK on Id, an 8-byte INTEGER, gives lKeyLen 8 + 2 = 10.
            lidx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_SIGNATUREHIS",
                siIdxId = 2,
                szName = "EF_SIGNATUREHIS_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });


            lidx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_SIGNATUREHIS",
                siIdxId = 3,
                szName = "EF_SIGNATUREHIS_PPGIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 5 }
            });


            // SGIDKEY covers SigneeId (siColId 6), a 33-byte string, so lKeyLen is 35. In
            // EF_SIGNATURE the SigneeId index is the one named SIDKEY.
            lidx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_SIGNATUREHIS",
                siIdxId = 4,
                szName = "EF_SIGNATUREHIS_SGIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 35,
                siColIdxId = new short[] { 6 }
            });


            // Here SIDKEY covers SignatureId (siColId 3), an INTEGER, so lKeyLen is 8 + 2 = 10.
            lidx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_SIGNATUREHIS",
                siIdxId = 5,
                szName = "EF_SIGNATUREHIS_SIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 3 }
            });



            EF_SIGNATUREHIS_idx = lidx;
            #endregion

            #region Define EF_SIGNATUREHIS_tab
            // lRecSize is 1120 + 2 = 1122, and lBufSize is a literal 40 bytes above it.
            // siPrimaryIdx 1 is the zero-based position of EF_SIGNATUREHIS_PK, the second entry.
            // siNumCol and siNumIdx are literals that must be changed along with the lists.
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
            #endregion
        }
    }
}
