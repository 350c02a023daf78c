/*
 * Describes the PTVTLERR table: six columns and two indexes, set up by the constructor and wrapped
 * in a table record that GetTableDefn returns. Two text columns sit back to back, and each one's
 * lMaxLen is its lPrec plus one.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class PTVTLERR
    {
        public List<stHdrOO4Ocol> PTVTLERR_col { get; set; }
        public List<stHdrOO4Oindex> PTVTLERR_idx { get; set; }
        public stHdrOO4Otbl PTVTLERR_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return (PTVTLERR_tab); }

        public PTVTLERR() {
            // ErrorCode has an lPrec of 20 and an lMaxLen of 21 and spans 30 to 51. ErrorText then
            // begins at 53 and runs 1001 bytes to 1054, which leaves Audit at 1056 to 1064. A
            // change to either width has to be carried into every later lBegPos and lEndPos and
            // into lRecSize.
            PTVTLERR_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {siColId=1, szName="PtVtlErr"        , siType= 2, lPrec= 10, lBegPos=   0, lEndPos=   8, lMaxLen=  8},
                new stHdrOO4Ocol() {siColId=2, szName="PtVital"         , siType= 2, lPrec= 10, lBegPos=  10, lEndPos=  18, lMaxLen=  8},
                new stHdrOO4Ocol() {siColId=3, szName="VitalType"       , siType= 2, lPrec=  5, lBegPos=  20, lEndPos=  28, lMaxLen=  8},
                new stHdrOO4Ocol() {siColId=4, szName="ErrorCode"       , siType= 1, lPrec= 20, lBegPos=  30, lEndPos=  51, lMaxLen= 21},
                new stHdrOO4Ocol() {siColId=5, szName="ErrorText"       , siType= 1, lPrec=1000, lBegPos=  53, lEndPos=1054, lMaxLen=1001},
                new stHdrOO4Ocol() {siColId=6, szName="Audit"           , siType= 2, lPrec= 10, lBegPos=1056, lEndPos=1064, lMaxLen=  8},
            };

            // Both indexes have a single field. The primary keys on PtVtlErr (column 1) and the
            // other on PtVital (column 2).
            PTVTLERR_idx = new List<stHdrOO4Oindex>() {
                new stHdrOO4Oindex() {szTableName= "PTVTLERR"
                                    ,siIdxId   = 1
                                    ,szName    = "PTVTLERR_PRIMARY"
                                    ,siPrimary = 1
                                    ,siUnique  = 1
                                    ,siFldsInKey=  1
                                    ,lKeyLen   = 10
                                    ,siColIdxId= new short[]{1}},
                new stHdrOO4Oindex() {szTableName= "PTVTLERR"
                                    ,siIdxId   = 2
                                    ,szName    = "PTVTLERR_PTVITALKEY"
                                    ,siPrimary = 0
                                    ,siUnique  = 0
                                    ,siFldsInKey=  1
                                    ,lKeyLen   = 10
                                    ,siColIdxId= new short[]{2}},
            };
            
            // lRecSize 1066 is the last lEndPos of 1064 plus two. siNumCol 6 and siNumIdx 2 match
            // the list lengths, and siPrimaryIdx 0 selects the first index entry, which is the
            // primary.
            PTVTLERR_tab = new stHdrOO4Otbl() { szTableName = "PTVTLERR"
                                               ,siNumCol = 6
                                               ,lRecSize = 1066
                                               ,lBufSize = 1082
                                               ,pColumn = PTVTLERR_col
                                               ,siNumIdx=  2
                                               ,siPrimaryIdx=  0
                                               ,pIndex = PTVTLERR_idx
                                              };
        }
    }
}
