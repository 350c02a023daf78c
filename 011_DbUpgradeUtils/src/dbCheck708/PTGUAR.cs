/*
 * Defines the PTGUAR table layout: nine columns, two indexes and a header that points to both
 * lists. Its columns match PTGUAHIS without the leading PtGuaHis id, so every offset sits ten
 * bytes lower. Its primary key is the pair RespPatient plus Patient rather than a single id. The
 * constructor builds columns, then indexes, then the header, and GetTableDefn returns the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708 
{
    public class PTGUAR
    {
        #region SetColumnsAndIndex

        public List<stHdrOO4Ocol> PTGUAR_col { get; set; }

        public List<stHdrOO4Oindex> PTGUAR_idx { get; set; }

        public stHdrOO4Otbl PTGUAR_tab { get; set; }

        #endregion

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTGUAR_tab;
        }

        public PTGUAR()
        {
            // Offsets follow the same pattern as the other tables: 8 bytes per numeric column and
            // a 2-byte step between columns. RespRelation, a 16-byte siType 96 field, runs from 50
            // to 66, and Deleted starts at 68.
            PTGUAR_col = new List<stHdrOO4Ocol>() 
    		{
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 1, szName = "RespPatient", siType = 2, lPrec = 10 , lBegPos = 0 , lEndPos = 8 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 2, szName = "Patient", siType = 2, lPrec = 10 , lBegPos = 10 , lEndPos = 18 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 3, szName = "IsPrimaryGuarantor", siType = 2, lPrec = 5 , lBegPos = 20 , lEndPos = 28 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 4, szName = "IsSecondaryGuarantor", siType = 2, lPrec = 5 , lBegPos = 30 , lEndPos = 38 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 5, szName = "IsPolicyGuarantor", siType = 2, lPrec = 5 , lBegPos = 40 , lEndPos = 48 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 6, szName = "RespRelation", siType = 96, lPrec = 15 , lBegPos = 50 , lEndPos = 66 , lMaxLen = 16},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 7, szName = "Deleted", siType = 2, lPrec = 5 , lBegPos = 68 , lEndPos = 76 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 8, szName = "Audit", siType = 2, lPrec = 10 , lBegPos = 78 , lEndPos = 86 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 9, szName = "Inactive", siType = 2, lPrec = 5 , lBegPos = 88 , lEndPos = 96 , lMaxLen = 8}
            };

            PTGUAR_idx = new List<stHdrOO4Oindex>();

            // This is a non-unique lookup on Patient alone (siColId 2), so one patient can appear
            // in several rows.
            PTGUAR_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "PTGUAR",
                    siIdxId = 1,
                    szName = "PTGUAR_PATIENTKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2 },
                }
            );
            // The composite key is marked unique, with RespPatient first and Patient second.
            // lKeyLen 20 adds the two lPrec values of 10.
            PTGUAR_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "PTGUAR",
                    siIdxId = 2,
                    szName = "PTGUAR_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 1, 2 },
                }
            );

            // siPrimaryIdx 1 is the zero-based list position of PTGUAR_PRIMARY, the second Add.
            // lRecSize 98 is Inactive's lEndPos 96 plus 2.
            PTGUAR_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTGUAR",
                siNumCol = 9,
                lRecSize = 98,
                lBufSize = 138,
                pColumn = PTGUAR_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTGUAR_idx
            };
        }


    }
}
