/*
 * Holds a fixed description of the PTSIG table: three columns, one unique primary index on column
 * 1, and a header that refers to both. The constructor builds them, and GetTableDefn returns the
 * header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class PTSIG
    {
        public List<stHdrOO4Ocol> PTSIG_col            { get; set; }
        public List<stHdrOO4Oindex> PTSIG_idx { get; set; }
        public stHdrOO4Otbl PTSIG_tab  { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTSIG_tab;
        }


        public PTSIG()
        {
            // SIGNATURE, the siType 113 column, spans 10 to 494 with lMaxLen 484. Denied therefore
            // starts at 496 and ends at 504. Adding two gives the header's lRecSize of 506.
            PTSIG_col = new List<stHdrOO4Ocol>
                    {
                         new stHdrOO4Ocol()
                         { siColId = 1, szName = "PtSig", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8    }
                         ,new stHdrOO4Ocol()
                         { siColId = 2, szName = "SIGNATURE", siType = 113, lPrec = 1, lBegPos = 10, lEndPos = 494, lMaxLen = 484    }
                         ,new stHdrOO4Ocol()
                         { siColId = 3, szName = "Denied", siType = 2, lPrec = 5, lBegPos = 496, lEndPos = 504, lMaxLen = 8    }
                   };


            this.PTSIG_idx =  new List<stHdrOO4Oindex>
                    {
                        new stHdrOO4Oindex()
                        { szTableName = "PTSIG", szName = "PTSIG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siIdxId = 1, siColIdxId = new short[]{1}      }
                    };


            // siPrimaryIdx 0 is the position of the only entry in the index list. The lists above
            // must already be assigned, because pColumn and pIndex are read from them here.
            this.PTSIG_tab = new stHdrOO4Otbl
            {
                szTableName = "PTSIG"
                , siNumCol = 3
                , lRecSize = 506
                , lBufSize = 514
                , siNumIdx = 1
                , siPrimaryIdx = 0
                , pColumn = PTSIG_col
                , pIndex = PTSIG_idx
            };
        }


    }
}
