/*
 * Builds from literals a definition of a table named EOBQTY, with five column descriptors, one
 * primary index and a header holding both lists. The constructor creates them in that order, and
 * GetTableDefn returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class EOBQTY
    {
        
        public List<stHdrOO4Ocol> EOBQTY_col { get; set;}
        public List<stHdrOO4Oindex> EOBQTY_idx { get; set;}
        public stHdrOO4Otbl EOBQTY_tab { get; set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBQTY_tab;
        }
        
        public EOBQTY()
        {

            // Each lEndPos is lBegPos plus lMaxLen, with a two-position gap before the next
            // column. For example, Qualifier runs from 30 to 33 (30 + 3), and Quantity starts at
            // 35 and ends at 43 (35 + 8).
            EOBQTY_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "EOBQty",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "EOBClaim",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "EOBClmIt",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Qualifier",
                    siType = 96,
                    lPrec = 2,
                    lBegPos = 30,
                    lEndPos = 33,
                    lMaxLen = 3
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Quantity",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 35,
                    lEndPos = 43,
                    lMaxLen = 8
                },
            };
            
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            
            // Primary, unique index on column 1 only. It is first in the list, so siPrimaryIdx is
            // 0, and lKeyLen 10 is column 1's lMaxLen 8 plus 2.
            idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "EOBQTY",
                siIdxId = 1,
                szName = "EOBQTY_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{1}
            });
            
            EOBQTY_idx = idx;
            
            // lRecSize 45 is the last lEndPos of 43 plus 2, and siNumCol 5 and siNumIdx 1 match
            // the list counts; all are literals kept in step by hand.
            EOBQTY_tab = new stHdrOO4Otbl()
            {
                szTableName = "EOBQTY",
                siNumCol = 5,
                lRecSize = 45,
                lBufSize = 66,

                pColumn = EOBQTY_col,

                siNumIdx = 1,
                siPrimaryIdx = 0,

                pIndex = EOBQTY_idx
            };
        }
        
    }
}
