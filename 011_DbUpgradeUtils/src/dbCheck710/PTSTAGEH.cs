/*
 * Defines PTSTAGEH as constant data. It is the PTSTAGE layout with a leading PtStageH column and
 * an extra non-unique index on PtStage. The added column shifts each PTSTAGE column up by one
 * siColId and ten positions: StageCode moves from 30–32 to 40–42, and the record grows from 54 to
 * 64. The constructor builds the columns, then the indexes, then the header, and GetTableDefn
 * returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class PTSTAGEH
    {
        public List<stHdrOO4Ocol> PTSTAGEH_col            { get; set; }
        public List<stHdrOO4Oindex> PTSTAGEH_idx { get; set; }
        public stHdrOO4Otbl PTSTAGEH_tab  { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTSTAGEH_tab;
        }


        public PTSTAGEH()
        {
            // Each column starts two positions past the previous lEndPos. StageCode is the one
            // siType 96 entry, only 2 wide, and Audit ends at 62.
            PTSTAGEH_col = new List<stHdrOO4Ocol>
                    {
                         new stHdrOO4Ocol()
                         { siColId = 1, szName = "PtStageH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 2, szName = "PtStage", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 3, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 4, szName = "StageSet", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 5, szName = "StageCode", siType = 96, lPrec = 1, lBegPos = 40, lEndPos = 42, lMaxLen = 2    }
                         ,new stHdrOO4Ocol()
                         { siColId = 6, szName = "StageStart", siType = 12, lPrec = 1, lBegPos = 44, lEndPos = 52, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 54, lEndPos = 62, lMaxLen = 8    }
                   };


            // APPTKEY keys on column 3, Appointment, because PtStageH now holds id 1. PTSTAGEKEY
            // keys on column 2, PtStage. The siIdxId values run 1 to 3 in list order.
            this.PTSTAGEH_idx =  new List<stHdrOO4Oindex>
                    {
                        new stHdrOO4Oindex()
                        { szTableName = "PTSTAGEH", szName = "PTSTAGEH_APPTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siIdxId = 1, siColIdxId = new short[]{3}      }
                        ,new stHdrOO4Oindex()
                        { szTableName = "PTSTAGEH", szName = "PTSTAGEH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siIdxId = 2, siColIdxId = new short[]{1}      }
                        ,new stHdrOO4Oindex()
                        { szTableName = "PTSTAGEH", szName = "PTSTAGEH_PTSTAGEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siIdxId = 3, siColIdxId = new short[]{2}      }
                    };


            // siPrimaryIdx 1 is the zero-based list position of PTSTAGEH_PRIMARY. This initializer
            // reads both lists, so they must be built first. lRecSize 64 is 62 plus two.
            this.PTSTAGEH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTSTAGEH"
                , siNumCol = 7
                , lRecSize = 64
                , lBufSize = 90
                , siNumIdx = 3
                , siPrimaryIdx = 1
                , pColumn = PTSTAGEH_col
                , pIndex = PTSTAGEH_idx
            };
        }


    }
}
