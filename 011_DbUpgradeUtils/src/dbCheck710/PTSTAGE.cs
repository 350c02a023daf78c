/*
 * Defines the PTSTAGE table as constant data: six columns, a non-unique appointment index, a
 * primary index, and a header that refers to both lists. The constructor fills these in that
 * order, and GetTableDefn returns the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class PTSTAGE
    {
        public List<stHdrOO4Ocol> PTSTAGE_col            { get; set; }
        public List<stHdrOO4Oindex> PTSTAGE_idx { get; set; }
        public stHdrOO4Otbl PTSTAGE_tab  { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTSTAGE_tab;
        }


        public PTSTAGE()
        {
            // StageCode is 2 wide (30 to 32) and StageStart is 8 wide (34 to 42). Each column
            // begins two positions after the previous lEndPos, so Audit ending at 52 gives
            // lRecSize 54.
            PTSTAGE_col = new List<stHdrOO4Ocol>
                    {
                         new stHdrOO4Ocol()
                         { siColId = 1, szName = "PtStage", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 2, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 3, szName = "StageSet", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 4, szName = "StageCode", siType = 96, lPrec = 1, lBegPos = 30, lEndPos = 32, lMaxLen = 2    }
                         ,new stHdrOO4Ocol()
                         { siColId = 5, szName = "StageStart", siType = 12, lPrec = 1, lBegPos = 34, lEndPos = 42, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 44, lEndPos = 52, lMaxLen = 8    }
                   };


            // The primary comes second in this list. That is why the header's siPrimaryIdx is 1
            // while this entry's siIdxId is 2.
            this.PTSTAGE_idx =  new List<stHdrOO4Oindex>
                    {
                        new stHdrOO4Oindex()
                        { szTableName = "PTSTAGE", szName = "PTSTAGE_APPTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siIdxId = 1, siColIdxId = new short[]{2}      }
                        ,new stHdrOO4Oindex()
                        { szTableName = "PTSTAGE", szName = "PTSTAGE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siIdxId = 2, siColIdxId = new short[]{1}      }
                    };


            // siNumCol 6, siNumIdx 2 and lRecSize 54 are literals that match the lists. Adding a
            // column or index leaves them unchanged unless they are edited here as well.
            this.PTSTAGE_tab = new stHdrOO4Otbl
            {
                szTableName = "PTSTAGE"
                , siNumCol = 6
                , lRecSize = 54
                , lBufSize = 74
                , siNumIdx = 2
                , siPrimaryIdx = 1
                , pColumn = PTSTAGE_col
                , pIndex = PTSTAGE_idx
            };
        }


    }
}
