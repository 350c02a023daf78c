/*
 * Builds a fixed definition of the VISITFEE table: three columns, one two-column primary key and a
 * table descriptor that shares both lists by reference. GetTableDefn returns that descriptor
 * unchanged. The counts and sizes in it are literals that must match the lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class VISITFEE
    {
        public List<stHdrOO4Ocol> VISITFEE_col {get; set;}

        public List<stHdrOO4Oindex> VISITFEE_idx {get; set;}

        public stHdrOO4Otbl VISITFEE_tab {get; set;}

        public stHdrOO4Otbl GetTableDefn()
        {
           return VISITFEE_tab;
        }

        public VISITFEE()
        {
            VISITFEE_col = new List <stHdrOO4Ocol>
        {
        new stHdrOO4Ocol()
        {
           // lEndPos = lBegPos + lMaxLen, and the next column starts two further on: 0 + 8 = 8,
           // then ProdType runs 10 to 12. ProdType is type 96, so it is lPrec + 1 = 2 wide.
           // VisitFee is type 2 and 8 wide even though lPrec is 0.
           siColId              = 1,
           szName               = "PolIns",
           siType               = 2,
           lPrec                = 10,
           lBegPos              = 0,
           lEndPos              = 8,
           lMaxLen              = 8
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 2,
           szName               = "ProdType",
           siType               = 96,
           lPrec                = 1,
           lBegPos              = 10,
           lEndPos              = 12,
           lMaxLen              = 2
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 3,
           szName               = "VisitFee",
           siType               = 2,
           lPrec                = 0,
           lBegPos              = 14,
           lEndPos              = 22,
           lMaxLen              = 8
        }};

            List <stHdrOO4Oindex> lstVISITFEE_Idx      = new List <stHdrOO4Oindex>();
            // Composite unique primary key on columns 1 and 2, in that order. lKeyLen adds lMaxLen
            // + 2 per key column: (8 + 2) + (2 + 2) = 14.
            lstVISITFEE_Idx.Add
            (
            new stHdrOO4Oindex()
            {
                        szTableName       = "VISITFEE" 
                      , siIdxId             = 1
                      , szName              = "VISITFEE_PRIMARY"
                      , siPrimary           = 1
                      , siUnique            = 1
                      , siFldsInKey         = 2
                      , lKeyLen             = 14
                      , siColIdxId          = new short [] {1,2}
            }
            );

            VISITFEE_idx = lstVISITFEE_Idx;
            
            // lRecSize 24 is the last lEndPos, 22, plus 2. siPrimaryIdx 0 points at the only index
            // in the list.
            VISITFEE_tab = new stHdrOO4Otbl()
            {
                      szTableName       = "VISITFEE"
                    , siNumCol          = 3
                    , lRecSize          = 24
                    , lBufSize          = 26
                    , pColumn           = VISITFEE_col
                    , siNumIdx          = 1
                    , siPrimaryIdx      = 0
                    , pIndex            = VISITFEE_idx
            };
            
        }
    }
}
