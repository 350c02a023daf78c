/*
 * Sets up in-memory metadata for the PTORIENT table: nine column descriptors, one primary index
 * and the table descriptor that references both lists. All values are fixed in the constructor,
 * and GetTableDefn only hands back the descriptor built there. The primary key is the 33-byte Id
 * column of siType 96, not an 8-byte column.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class PTORIENT
    {
        public List<stHdrOO4Ocol> PTORIENT_col { get; set; }    //metadata
        public List<stHdrOO4Oindex> PTORIENT_idx { get; set; }  //metadata
        public stHdrOO4Otbl PTORIENT_tab { get; set; }          //metadata

        /// <summary>
        /// Returns PTORIENT_tab as it currently stands; no values are computed here.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTORIENT_tab;
        }

        public PTORIENT()
        {
            // Id takes lPrec 32 + 1 = 33 bytes and ends at 33, so ProfileId starts two bytes later
            // at 35. The same lBegPos + lMaxLen rule carries through to CrystalReport, which ends
            // at 2106 + 4001 = 6107. Order and Type are siType 2 columns with lPrec 5 but still
            // take 8 bytes.
            PTORIENT_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol{ siColId = 1,
                        szName = "Id",
                        siType = 96,
                        lPrec = 32,
                        lBegPos = 0,
                        lEndPos = 33,
                        lMaxLen = 33,
                        },
                new stHdrOO4Ocol{ siColId = 2,
                        szName = "ProfileId",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 35,
                        lEndPos = 43,
                        lMaxLen = 8,
                        },
                new stHdrOO4Ocol{ siColId = 3,
                        szName = "LanguageCode",
                        siType = 1,
                        lPrec = 32,
                        lBegPos = 45,
                        lEndPos = 78,
                        lMaxLen = 33,
                        },
                new stHdrOO4Ocol{ siColId = 4,
                        szName = "Order",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 80,
                        lEndPos = 88,
                        lMaxLen = 8,
                        },
                new stHdrOO4Ocol{ siColId = 5,
                        szName = "Type",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 90,
                        lEndPos = 98,
                        lMaxLen = 8,
                        },
                new stHdrOO4Ocol{ siColId = 6,
                        szName = "QuestionText",
                        siType = 1,
                        lPrec = 1000,
                        lBegPos = 100,
                        lEndPos = 1101,
                        lMaxLen = 1001,
                        },
                new stHdrOO4Ocol{ siColId = 7,
                        szName = "MessageText",
                        siType = 1,
                        lPrec = 1000,
                        lBegPos = 1103,
                        lEndPos = 2104,
                        lMaxLen = 1001,
                        },
                new stHdrOO4Ocol{ siColId = 8,
                        szName = "CrystalReport",
                        siType = 1,
                        lPrec = 4000,
                        lBegPos = 2106,
                        lEndPos = 6107,
                        lMaxLen = 4001,
                        },
                new stHdrOO4Ocol{ siColId = 9,
                        szName = "FILECONTENT",
                        siType = 113,
                        lPrec = 1,
                        lBegPos = 6109,
                        lEndPos = 6593,
                        lMaxLen = 484,
                        },
		    };
            PTORIENT_idx = new List<stHdrOO4Oindex>();

            // lKeyLen 35 is Id's lMaxLen of 33 plus the 2 bytes added for each key column in these
            // definitions. siColIdxId { 1 } refers to siColId 1, not to a list position.
            PTORIENT_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PTORIENT",
                siIdxId = 1,
                szName = "PTORIENT_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 35,
                siColIdxId = new short[] { 1 }
            });

            // lRecSize 6595 is FILECONTENT's lEndPos 6593 plus 2. FILECONTENT's lMaxLen of 484 is
            // a fixed value rather than lPrec + 1, so its span cannot be worked out from lPrec.
            // With a single index, siPrimaryIdx 0 is its only valid position.
            PTORIENT_tab = new stHdrOO4Otbl
            {
                szTableName = "PTORIENT",
                siNumCol = 9,
                lRecSize = 6595,
                lBufSize = 6614,
                pColumn = PTORIENT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTORIENT_idx
            };
        }
    }
}
