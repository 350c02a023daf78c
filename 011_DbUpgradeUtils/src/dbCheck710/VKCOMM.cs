/*
 * Holds the hard-coded layout of table VKCOMM: ten columns, a single primary index on VKComm, and
 * a table descriptor that ties them together. The constructor builds all of it and GetTableDefn
 * returns the descriptor. The 141-byte Text column takes up most of the 224-byte record.
 */
namespace DbUpgradeUtils.dbCheck710
{
    using System;
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    /// <summary>
    /// Class VKCOMM
    /// </summary>
    public class VKCOMM
    {

        public List<stHdrOO4Ocol> VKCOMM_col { get; set; }
        public List<stHdrOO4Oindex> VKCOMM_idx { get; set; }
        public stHdrOO4Otbl VKCOMM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return (this.VKCOMM_tab);
        }

        public VKCOMM()
        {
            // Text is the only siType 1 column here. Like the siType 96 RetCd columns, its lMaxLen
            // is lPrec plus one. RetCd1 starts at 203 because Text ends at 201 and each column
            // begins two bytes after the last.
            VKCOMM_col = new List<stHdrOO4Ocol>()
            {
                   new stHdrOO4Ocol(){ siColId = 1, szName = "VKComm", siType = 2, lPrec = 10, lBegPos = 0L, lEndPos = 8, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 2, szName = "VKBatch", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 3, szName = "VKClaim", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 4, szName = "VKClmIt", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 5, szName = "Type", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 6, szName = "LineNo", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 7, szName = "Text", siType = 1, lPrec = 140, lBegPos = 60, lEndPos = 201, lMaxLen = 141 },
                   new stHdrOO4Ocol(){ siColId = 8, szName = "RetCd1", siType = 96, lPrec = 4, lBegPos = 203, lEndPos = 208, lMaxLen = 5 },
                   new stHdrOO4Ocol(){ siColId = 9, szName = "RetCd2", siType = 96, lPrec = 4, lBegPos = 210, lEndPos = 215, lMaxLen = 5 },
                   new stHdrOO4Ocol(){ siColId = 10, szName = "RetCd3", siType = 96, lPrec = 4, lBegPos = 217, lEndPos = 222, lMaxLen = 5 },
            };
            List<stHdrOO4Oindex> VKCOMM_idx_ = new List<stHdrOO4Oindex>();
            // This is the only index, so it sits at position 0, which matches siPrimaryIdx 0
            // below. lKeyLen 10 is VKComm's 8 bytes plus two.
            VKCOMM_idx_.Add(new stHdrOO4Oindex()
            {
                szTableName = "VKCOMM",
                siIdxId = 1,
                szName = "VKCOMM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            VKCOMM_idx = VKCOMM_idx_;
            stHdrOO4Otbl VKCOMM_tab_ = new stHdrOO4Otbl();
            VKCOMM_tab_.szTableName = "VKCOMM";
            VKCOMM_tab_.siNumCol = 10;
            // 224 is RetCd3's lEndPos of 222 plus two. siNumCol 10 must be kept equal to the
            // column list count.
            VKCOMM_tab_.lRecSize = 224L;
            VKCOMM_tab_.lBufSize = 258L;
            VKCOMM_tab_.pColumn = VKCOMM_col;
            VKCOMM_tab_.siNumIdx = 1;
            VKCOMM_tab_.siPrimaryIdx = 0;
            VKCOMM_tab_.pIndex = VKCOMM_idx;
            VKCOMM_tab = VKCOMM_tab_;
        }

    } // END: class VKCOMM

} // END: ns DbUpgradeUtils.dbCheck710
