/*
 * Describes the PTVTLARH table with six columns and three indexes. A table record is built last
 * from both lists. All of it is set up in the constructor and returned by GetTableDefn, and the
 * table's counts and sizes must match the lists it points to.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class PTVTLARH
    {
        public List<stHdrOO4Ocol> PTVTLARH_col { get; set; }
        public List<stHdrOO4Oindex> PTVTLARH_idx { get; set; }
        public stHdrOO4Otbl PTVTLARH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return (PTVTLARH_tab); }

        public PTVTLARH() {
            // Column 5 is the only wide column: its lPrec of 1000 gives an lMaxLen of 1001, which
            // is also lEndPos 1041 minus lBegPos 40. Audit therefore starts two bytes on, at 1043,
            // and every other column spans eight bytes.
            PTVTLARH_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {siColId=1, szName="PtVtlArH"        , siType= 2, lPrec= 10, lBegPos=   0, lEndPos=   8, lMaxLen=  8},
                new stHdrOO4Ocol() {siColId=2, szName="PtVtlArt"        , siType= 2, lPrec= 10, lBegPos=  10, lEndPos=  18, lMaxLen=  8},
                new stHdrOO4Ocol() {siColId=3, szName="PtVital"         , siType= 2, lPrec= 10, lBegPos=  20, lEndPos=  28, lMaxLen=  8},
                new stHdrOO4Ocol() {siColId=4, szName="VitalType"       , siType= 2, lPrec=  5, lBegPos=  30, lEndPos=  38, lMaxLen=  8},
                new stHdrOO4Ocol() {siColId=5, szName="ArtifactText"    , siType= 1, lPrec=1000, lBegPos=  40, lEndPos=1041, lMaxLen=1001},
                new stHdrOO4Ocol() {siColId=6, szName="Audit"           , siType= 2, lPrec= 10, lBegPos=1043, lEndPos=1051, lMaxLen=  8},
            };

            // PTVTLARH_PRIMARY is listed first and keys on column 1. The other two indexes key on
            // PtVital (3) and PtVtlArt (2), so their siColIdxId values do not follow the list
            // order.
            PTVTLARH_idx = new List<stHdrOO4Oindex>() {
                new stHdrOO4Oindex() {szTableName= "PTVTLARH"
                                    ,siIdxId   = 1
                                    ,szName    = "PTVTLARH_PRIMARY"
                                    ,siPrimary = 1
                                    ,siUnique  = 1
                                    ,siFldsInKey=  1
                                    ,lKeyLen   = 10
                                    ,siColIdxId= new short[]{1}},
                new stHdrOO4Oindex() {szTableName= "PTVTLARH"
                                    ,siIdxId   = 2
                                    ,szName    = "PTVTLARH_PTVITALKEY"
                                    ,siPrimary = 0
                                    ,siUnique  = 0
                                    ,siFldsInKey=  1
                                    ,lKeyLen   = 10
                                    ,siColIdxId= new short[]{3}},
                new stHdrOO4Oindex() {szTableName= "PTVTLARH"
                                    ,siIdxId   = 3
                                    ,szName    = "PTVTLARH_PTVTLARTKEY"
                                    ,siPrimary = 0
                                    ,siUnique  = 0
                                    ,siFldsInKey=  1
                                    ,lKeyLen   = 10
                                    ,siColIdxId= new short[]{2}},
            };
            
            // siPrimaryIdx 0 is the zero-based list position of PTVTLARH_PRIMARY, the only entry
            // with siPrimary 1. lRecSize 1053 is Audit's lEndPos of 1051 plus two. siNumCol 6 and
            // siNumIdx 3 are the list lengths.
            PTVTLARH_tab = new stHdrOO4Otbl() { szTableName = "PTVTLARH"
                                               ,siNumCol = 6
                                               ,lRecSize = 1053
                                               ,lBufSize = 1074
                                               ,pColumn = PTVTLARH_col
                                               ,siNumIdx=  3
                                               ,siPrimaryIdx=  0
                                               ,pIndex = PTVTLARH_idx
                                              };
        }
    }
}
