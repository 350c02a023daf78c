/*
 * Builds the metadata for the EF_SIGNATURE table. It covers nine columns of INTEGER, string and
 * BLOB types, five indexes, and the table record that joins them. The constructor assigns the
 * column list, then the index list, then the table record that holds references to both lists.
 * GetTableDefn returns that record. Index entries point at columns through siColId numbers, so
 * renumbering or reordering columns changes which column each index covers.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_SIGNATURE
    {
        #region Column Definitions for EF_SIGNATURE

        public List<stHdrOO4Ocol> EF_SIGNATURE_col { get; set; }
        #endregion

        #region Index Definitions for EF_SIGNATURE
        public List<stHdrOO4Oindex> EF_SIGNATURE_idx { get; set; }
        #endregion

        #region Table Definition for EF_SIGNATURE
        /// <summary>
        /// pColumn and pIndex refer to the lists held by the two properties above. Changes to list
        /// entries show through, but assigning new lists to the properties later does not.
        /// </summary>
        public stHdrOO4Otbl EF_SIGNATURE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_SIGNATURE_tab;
        }
        #endregion

        public EF_SIGNATURE() // constructor 
        {

            #region Define EF_SIGNATURE_col
            EF_SIGNATURE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol()
                {
                    // Id is an INTEGER stored in 8 bytes from 0 to 8, and PatientFormId starts at
                    // 10 after the two-byte gap. lPrec 10 here and lPrec 5 on Deleted both give
                    // the same 8-byte length. The SIGNATURE BLOB takes a fixed 484 bytes, from
                    // 1068 to 1552.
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
                    szName = "PatientFormId",
                    siType = (short)EColumnType.oocINTEGER,
        lPrec = 10,
        lBegPos = 10,
        lEndPos = 18,
        lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "PatientPageId",
                    siType = (short)EColumnType.oocINTEGER,
        lPrec = 10,
        lBegPos = 20,
        lEndPos = 28,
        lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "SigneeId",
                    siType = (short)EColumnType.oocUNICODECHARSTRING,
        lPrec = 32,
        lBegPos = 30,
        lEndPos = 63,
        lMaxLen = 33
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Name",
                    siType = (short)EColumnType.oocCHARSTRING,
        lPrec = 1000,
        lBegPos = 65,
        lEndPos = 1066,
        lMaxLen = 1001
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "SIGNATURE",
                    siType = (short)EColumnType.oocBLOB,
        lPrec = 1,
        lBegPos = 1068,
        lEndPos = 1552,
        lMaxLen = 484
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Deleted",
                    siType = (short)EColumnType.oocINTEGER,
        lPrec = 5,
        lBegPos = 1554,
        lEndPos = 1562,
        lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "CreateAudit",
                    siType = (short)EColumnType.oocINTEGER,
        lPrec = 10,
        lBegPos = 1564,
        lEndPos = 1572,
        lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "DeleteAudit",
                    siType = (short)EColumnType.oocINTEGER,
        lPrec = 10,
        lBegPos = 1574,
        lEndPos = 1582,
        lMaxLen = 8
                },
            };
            #endregion

            #region Define EF_SIGNATURE_idx
            // Entries are in name order and siIdxId runs 1 to 5 in that order. The siColIdxId
            // values are siColId numbers: PFIDKEY { 2 } is PatientFormId, PPGIDKEY { 3 } is
            // PatientPageId, and SIDKEY { 4 } is SigneeId.
            List<stHdrOO4Oindex> lidx = new List<stHdrOO4Oindex>();


            // An INTEGER key column gives lKeyLen 8 + 2 = 10. The same applies to the PK on Id and
            // to PPGIDKEY below.
            lidx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_SIGNATURE",
                siIdxId = 1,
                szName = "EF_SIGNATURE_PFIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });


            lidx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_SIGNATURE",
                siIdxId = 2,
                szName = "EF_SIGNATURE_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });


            lidx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_SIGNATURE",
                siIdxId = 3,
                szName = "EF_SIGNATURE_PPGIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 3 }
            });


            // lKeyLen is 35 because SigneeId is a 33-byte string plus 2.
            lidx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_SIGNATURE",
                siIdxId = 4,
                szName = "EF_SIGNATURE_SIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 35,
                siColIdxId = new short[] { 4 }
            });


            // This unique entry has no key columns, so siFldsInKey and lKeyLen are 0 and
            // siColIdxId is empty. Entries of this kind appear with the tables here that have a
            // CLOB or BLOB column, such as SIGNATURE in this table.
            lidx.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_SIGNATURE",
                siIdxId = 5,
                szName = "SYS_IL0000035088C00006$$",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 0,
                lKeyLen = 0,
                siColIdxId = new short[] {   }
            });



            EF_SIGNATURE_idx = lidx;
            #endregion

            #region Define EF_SIGNATURE_tab
            // siNumIdx 5 also counts the keyless entry. siPrimaryIdx 1 is the zero-based position
            // of EF_SIGNATURE_PK. lRecSize is the last lEndPos plus 2 (1582 + 2 = 1584), and
            // lBufSize is a literal 34 bytes above it.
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
            #endregion
        }
    }
}
