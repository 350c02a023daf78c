/*
 * Builds, in memory, the definition of a seven-column fixed-layout table for the shared schema
 * types; nothing is read from a database. The constructor fills the column list, then a one-entry
 * primary index, then a table header that refers to both lists, and GetTableDefn returns that
 * header. Every position, size and count is a literal, so a change to one column means updating
 * the later offsets, the key length and the header by hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class TJFSCHH
    {
        public List<stHdrOO4Ocol> TJFSCHH_col { get; set; }

        public List<stHdrOO4Oindex> TJFSCHH_idx { get; set; }

        public stHdrOO4Otbl TJFSCHH_tab { get; set; }
        /// <summary>
        /// Returns whatever TJFSCHH_tab holds when it is called, so a caller that sets the property
        /// replaces what later callers receive.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TJFSCHH_tab;
        }
        public TJFSCHH()
        {
            // Each column starts two bytes past the previous lEndPos, and lEndPos is lBegPos plus
            // lMaxLen: FeeCode runs from 10 to 10 + 6 = 16, so Amount starts at 18.
            TJFSCHH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){ siColId=1,szName="TrojanId",siType=96,lPrec=7,lBegPos=0,lEndPos=8,lMaxLen=8 },
                new stHdrOO4Ocol(){ siColId=2,szName="FeeCode",siType=1,lPrec=5,lBegPos=10,lEndPos=16,lMaxLen=6 },
                new stHdrOO4Ocol(){ siColId=3,szName="Amount",siType=2,lPrec=10,lBegPos=18,lEndPos=26,lMaxLen=8 },
                new stHdrOO4Ocol(){ siColId=4,szName="CovFlag",siType=2,lPrec=5,lBegPos=28,lEndPos=36,lMaxLen=8 },
                new stHdrOO4Ocol(){ siColId=5,szName="Category",siType=96,lPrec=1,lBegPos=38,lEndPos=40,lMaxLen=2 },
                new stHdrOO4Ocol(){ siColId=6,szName="Deleted",siType=2,lPrec=5,lBegPos=42,lEndPos=50,lMaxLen=8 },
                new stHdrOO4Ocol(){ siColId=7,szName="ExpiredDate",siType=12,lPrec=1,lBegPos=52,lEndPos=60,lMaxLen=8 },
            };
            List<stHdrOO4Oindex> TJFSCHH_idx_list = new List<stHdrOO4Oindex>();
            // siColIdxId lists siColId values, not list positions. lKeyLen adds two to each key
            // column's lMaxLen: (8 + 2) + (6 + 2) + (8 + 2) = 28.
            TJFSCHH_idx_list.Add(new stHdrOO4Oindex()
            {
                szTableName = "TJFSCHH",
                siIdxId = 1,
                szName = "TJFSCHH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 3,
                lKeyLen = 28,
                siColIdxId = new short[] { 1, 2, 7 }
            });
            TJFSCHH_idx = TJFSCHH_idx_list;
            // lRecSize is the last lEndPos plus two (60 + 2 = 62), while lBufSize is set as its
            // own literal.
            TJFSCHH_tab = new stHdrOO4Otbl()
            {
                szTableName = "TJFSCHH",
                siNumCol = 7,
                lRecSize = 62,
                lBufSize = 82,
                pColumn = TJFSCHH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TJFSCHH_idx
            };
        }
    }
}
