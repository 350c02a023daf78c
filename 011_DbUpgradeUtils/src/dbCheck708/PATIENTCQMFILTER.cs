/*
 * Builds the PATIENTCQMFILTER table description: nine column descriptors and a header, with no
 * index list. The constructor fills both, and GetTableDefn returns the header.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck708
{
    public class PATIENTCQMFILTER
    {
        public List<stHdrOO4Ocol> PATIENTCQMFILTER_col { get; set; }
        public List<stHdrOO4Oindex> PATIENTCQMFILTER_idx { get; set; }
        public stHdrOO4Otbl PATIENTCQMFILTER_tab { get; set; }
        /// <summary>
        /// Callers that walk the returned header's indexes get a null pIndex here, not an empty
        /// list, with siNumIdx at 0.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PATIENTCQMFILTER_tab;
        }
    public PATIENTCQMFILTER()
    {
                // lEndPos is lBegPos plus lMaxLen, and the next column starts two bytes on. Type 1
                // text takes lPrec plus one byte, so Producer with lPrec 10 spans 0 to 11 and
                // TestType starts at 13. Int columns take 8 bytes even when lPrec is 0, as CQMId
                // and NB show.
                PATIENTCQMFILTER_col = new List<stHdrOO4Ocol> {
                    //* siColId,  szName, siType, lPrec, lBegPos, lEndPos, lMaxLen,

                    new stHdrOO4Ocol  { siColId =  1 , szName = "Producer" , siType =  1 , lPrec = 10 , lBegPos = 0 , lEndPos = 11 , lMaxLen = 11  }
                    , new stHdrOO4Ocol  { siColId =  2 , szName = "TestType" , siType =  96 , lPrec = 4 , lBegPos = 13 , lEndPos = 18 , lMaxLen = 5  } // char[5]
                    , new stHdrOO4Ocol  { siColId =  3 , szName = "CQMId" , siType =  2 , lPrec = 0 , lBegPos = 20 , lEndPos = 28 , lMaxLen = 8  } // 4 bytes: int
                    , new stHdrOO4Ocol  { siColId =  4 , szName = "Origin" , siType =  96 , lPrec = 6 , lBegPos = 30 , lEndPos = 37 , lMaxLen = 7  } // char[7]
                    , new stHdrOO4Ocol  { siColId =  5 , szName = "Last" , siType =  1 , lPrec = 25 , lBegPos = 39 , lEndPos = 65 , lMaxLen = 26  } // 1 bytes: byte char or byte
                    , new stHdrOO4Ocol  { siColId =  6 , szName = "First" , siType =  1 , lPrec = 30 , lBegPos = 67 , lEndPos = 98 , lMaxLen = 31  } // 1 bytes: byte char or byte
                    , new stHdrOO4Ocol  { siColId =  7 , szName = "Birth" , siType =  12 , lPrec = 1 , lBegPos = 100 , lEndPos = 108 , lMaxLen = 8  } // 8 bytes: double or date
                    , new stHdrOO4Ocol  { siColId =  8 , szName = "NB" , siType =  2 , lPrec = 0 , lBegPos = 110 , lEndPos = 118 , lMaxLen = 8  } // 4 bytes: int
                    , new stHdrOO4Ocol  { siColId =  9 , szName = "Patient" , siType =  2 , lPrec = 10 , lBegPos = 120 , lEndPos = 128 , lMaxLen = 8  } // 4 bytes: int
                };
                // lRecSize 130 is Patient's lEndPos of 128 plus two. siPrimaryIdx is 0 although no
                // index exists, so it is only meaningful when siNumIdx is above zero.
                PATIENTCQMFILTER_tab = new stHdrOO4Otbl
                {
                    szTableName = "PATIENTCQMFILTER",
                    siNumCol = 9,
                    lRecSize = 130,
                    lBufSize = 154,
                    pColumn = PATIENTCQMFILTER_col,
                    siNumIdx = 0,
                    siPrimaryIdx = 0,
                    pIndex = null
                };
    }
    }
    
}
