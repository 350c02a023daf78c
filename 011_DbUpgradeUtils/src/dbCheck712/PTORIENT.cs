/*
 * Gives the fixed definition of the PTORIENT table: nine columns with byte offsets, one primary
 * index and a header tying them together. All three are built in the constructor, and GetTableDefn
 * returns the header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTORIENT
    {
        public List<stHdrOO4Ocol> PTORIENT_col { get; set; }
        public List<stHdrOO4Oindex> PTORIENT_idx { get; set; }
        public stHdrOO4Otbl PTORIENT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTORIENT_tab;
        }

        public PTORIENT()
        {
            // For siType 1 and 96 columns, lMaxLen is lPrec + 1, so QuestionText's 1000 becomes
            // 1001. FILECONTENT has an lPrec of 1 but reserves 484 bytes, from 6109 to 6593.
            PTORIENT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {szName="Id", siColId=1, lPrec=32, siType=96, lMaxLen=33, lBegPos=0, lEndPos=33},
                new stHdrOO4Ocol {szName="ProfileId", siColId=2, lPrec=10, siType=2, lMaxLen=8, lBegPos=35, lEndPos=43},
                new stHdrOO4Ocol {szName="LanguageCode", siColId=3, lPrec=32, siType=1, lMaxLen=33, lBegPos=45, lEndPos=78},
                new stHdrOO4Ocol {szName="Order", siColId=4, lPrec=5, siType=2, lMaxLen=8, lBegPos=80, lEndPos=88},
                new stHdrOO4Ocol {szName="Type", siColId=5, lPrec=5, siType=2, lMaxLen=8, lBegPos=90, lEndPos=98},
                new stHdrOO4Ocol {szName="QuestionText", siColId=6, lPrec=1000, siType=1, lMaxLen=1001, lBegPos=100, lEndPos=1101},
                new stHdrOO4Ocol {szName="MessageText", siColId=7, lPrec=1000, siType=1, lMaxLen=1001, lBegPos=1103, lEndPos=2104},
                new stHdrOO4Ocol {szName="CrystalReport", siColId=8, lPrec=4000, siType=1, lMaxLen=4001, lBegPos=2106, lEndPos=6107},
                new stHdrOO4Ocol {szName="FILECONTENT", siColId=9, lPrec=1, siType=113, lMaxLen=484, lBegPos=6109, lEndPos=6593}
            };

            // lKeyLen equals the key column's lMaxLen plus two, matching the two-byte step between
            // columns: Id gives 33 + 2 = 35.
            PTORIENT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {szTableName="PTORIENT", siIdxId=1, szName="PTORIENT_PK", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=35, siColIdxId = new short[]{1}}
            };

            // siPrimaryIdx 0 is the list position of PTORIENT_PK, the only index, and lRecSize is
            // 6593 + 2 = 6595.
            PTORIENT_tab = new stHdrOO4Otbl
            {
                szTableName="PTORIENT", siNumCol=9, lRecSize=6595, lBufSize=6614,
                pColumn=PTORIENT_col, siNumIdx=1, siPrimaryIdx=0, pIndex=PTORIENT_idx
            };
        }
    }
}
