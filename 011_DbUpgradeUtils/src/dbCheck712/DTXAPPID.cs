/*
 * Describes the layout of the table named DTXAPPID: five 8-byte columns and a primary index over
 * two of them. The lists are built before the header that holds them, and GetTableDefn returns
 * that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{  
    public class DTXAPPID
    {
        public List<stHdrOO4Ocol> DTXAPPID_col { get; set; }
        public List<stHdrOO4Oindex> DTXAPPID_idx { get; set; }
        public stHdrOO4Otbl DTXAPPID_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return DTXAPPID_tab; }
        public DTXAPPID() 
        {
            // ApproveDate has siType 12 and lPrec 1, but like the siType 2 columns it takes 8
            // bytes. So all five columns sit at ten-byte steps from 0.
            DTXAPPID_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "Option", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "ConsultantId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3, szName = "ConsultantType", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 4, szName = "ApproveDate", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 5, szName = "Approved", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
            };
            // The key skips column 2: siColIdxId {1, 3} names Option and ConsultantType by
            // siColId. lKeyLen 20 is (8 + 2) twice.
            DTXAPPID_idx = new List<stHdrOO4Oindex>
                {
                    new stHdrOO4Oindex
                    {
                        szTableName = "DTXAPPID",
                        siIdxId = 1,
                        szName = "DTXAPPID_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 2,
                        lKeyLen = 20,
                        siColIdxId = new short[]{1, 3}
                    }
                };
            // lRecSize 50 is Approved's end of 48 plus two, and siPrimaryIdx 0 selects the sole
            // index.
            DTXAPPID_tab = new stHdrOO4Otbl
            {
                szTableName = "DTXAPPID",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = DTXAPPID_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DTXAPPID_idx
            };
        }
    }
}
