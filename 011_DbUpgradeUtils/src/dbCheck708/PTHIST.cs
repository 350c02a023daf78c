/*
 * Describes the PTHIST table: eight columns, one index and the header that references both lists.
 * The primary key is composite, Id followed by ItemId. Each row also carries Patient, a Date
 * column and a SiteString. The constructor builds columns, then the index, then the header, and
 * GetTableDefn returns the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708 
{
    public class PTHIST
    {
        #region SetColumnsAndIndex

        public List<stHdrOO4Ocol> PTHIST_col { get; set; }

        public List<stHdrOO4Oindex> PTHIST_idx { get; set; }

        public stHdrOO4Otbl PTHIST_tab { get; set; }

        #endregion

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTHIST_tab;
        }

        public PTHIST()
        {
            // Date uses siType 12 with lPrec 1 yet still takes 8 bytes, from 30 to 38. SiteString
            // is a 16-byte siType 96 field at 70 to 86.
            PTHIST_col = new List<stHdrOO4Ocol>() 
    		{
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 1, szName = "Id", siType = 2, lPrec = 10 , lBegPos = 0 , lEndPos = 8 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 2, szName = "ItemId", siType = 2, lPrec = 10 , lBegPos = 10 , lEndPos = 18 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 3, szName = "Patient", siType = 2, lPrec = 10 , lBegPos = 20 , lEndPos = 28 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 4, szName = "Date", siType = 12, lPrec = 1 , lBegPos = 30 , lEndPos = 38 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 5, szName = "Type", siType = 2, lPrec = 5 , lBegPos = 40 , lEndPos = 48 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 6, szName = "RecId", siType = 2, lPrec = 10 , lBegPos = 50 , lEndPos = 58 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 7, szName = "Deleted", siType = 2, lPrec = 5 , lBegPos = 60 , lEndPos = 68 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 8, szName = "SiteString", siType = 96, lPrec = 15 , lBegPos = 70 , lEndPos = 86 , lMaxLen = 16}
            };

            PTHIST_idx = new List<stHdrOO4Oindex>();

            // This is the only index, so it has list position 0 and siIdxId 1. The key order is Id
            // (siColId 1) then ItemId (siColId 2), and lKeyLen 20 is 10 + 10.
            PTHIST_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "PTHIST",
                    siIdxId = 1,
                    szName = "PTHIST_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 1, 2 },
                }
            );

            // lRecSize 88 is SiteString's lEndPos 86 plus 2. siPrimaryIdx 0 refers to the single
            // entry in PTHIST_idx.
            PTHIST_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTHIST",
                siNumCol = 8,
                lRecSize = 88,
                lBufSize = 126,
                pColumn = PTHIST_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTHIST_idx
            };
        }


    }
}
