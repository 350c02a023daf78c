/*
 * Holds the layout of the PTGUAHIS table: ten columns, three indexes and the header that refers to
 * both lists. Each row carries its own PtGuaHis key and links two patient ids, RespPatient and
 * Patient. Those two ids are indexed in both key orders. The constructor fills the column and
 * index lists before creating the header that references them, and GetTableDefn returns that
 * header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708 
{
    public class PTGUAHIS
    {
        #region SetColumnsAndIndex

        public List<stHdrOO4Ocol> PTGUAHIS_col { get; set; }

        public List<stHdrOO4Oindex> PTGUAHIS_idx { get; set; }

        public stHdrOO4Otbl PTGUAHIS_tab { get; set; }

        #endregion

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTGUAHIS_tab;
        }

        public PTGUAHIS()
        {
            // RespRelation uses siType 96 with lPrec 15 and lMaxLen 16, spanning 60 to 76. Every
            // other column here is an 8-byte siType 2 field placed two bytes after the previous
            // one.
            PTGUAHIS_col = new List<stHdrOO4Ocol>() 
    		{
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 1, szName = "PtGuaHis", siType = 2, lPrec = 10 , lBegPos = 0 , lEndPos = 8 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 2, szName = "RespPatient", siType = 2, lPrec = 10 , lBegPos = 10 , lEndPos = 18 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 3, szName = "Patient", siType = 2, lPrec = 10 , lBegPos = 20 , lEndPos = 28 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 4, szName = "IsPrimaryGuarantor", siType = 2, lPrec = 5 , lBegPos = 30 , lEndPos = 38 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 5, szName = "IsSecondaryGuarantor", siType = 2, lPrec = 5 , lBegPos = 40 , lEndPos = 48 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 6, szName = "IsPolicyGuarantor", siType = 2, lPrec = 5 , lBegPos = 50 , lEndPos = 58 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 7, szName = "RespRelation", siType = 96, lPrec = 15 , lBegPos = 60 , lEndPos = 76 , lMaxLen = 16},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 8, szName = "Deleted", siType = 2, lPrec = 5 , lBegPos = 78 , lEndPos = 86 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 9, szName = "Audit", siType = 2, lPrec = 10 , lBegPos = 88 , lEndPos = 96 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 10, szName = "Inactive", siType = 2, lPrec = 5 , lBegPos = 98 , lEndPos = 106 , lMaxLen = 8}
            };

            PTGUAHIS_idx = new List<stHdrOO4Oindex>();

            // The key order is Patient (siColId 3) then RespPatient (siColId 2). lKeyLen 20 is the
            // sum of their lPrec values, 10 + 10.
            PTGUAHIS_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "PTGUAHIS",
                    siIdxId = 1,
                    szName = "PTGUAHIS_PATIENTKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 3, 2 },
                }
            );
            // This index is added second, so it sits at list position 1, which is what
            // siPrimaryIdx below points to.
            PTGUAHIS_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "PTGUAHIS",
                    siIdxId = 2,
                    szName = "PTGUAHIS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 },
                }
            );
            // It uses the same two columns as PTGUAHIS_PATIENTKEY but with RespPatient first. Only
            // the order of siColIdxId differs, and neither of the two is unique.
            PTGUAHIS_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "PTGUAHIS",
                    siIdxId = 3,
                    szName = "PTGUAHIS_RESPKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 2, 3 },
                }
            );

            // lRecSize 108 is Inactive's lEndPos 106 plus 2. siNumIdx 3 must match the three Add
            // calls above.
            PTGUAHIS_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTGUAHIS",
                siNumCol = 10,
                lRecSize = 108,
                lBufSize = 154,
                pColumn = PTGUAHIS_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTGUAHIS_idx
            };
        }


    }
}
