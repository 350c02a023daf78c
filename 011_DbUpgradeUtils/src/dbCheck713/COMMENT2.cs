/*
 * Defines the twelve-column COMMENT2 table and three indexes, of which only the second is primary
 * and unique. The constructor fills the columns, then the indexes, then the header that takes both
 * lists. GetTableDefn returns whatever COMMENT2_tab holds.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class COMMENT2
   
    {
        public List<stHdrOO4Ocol> COMMENT2_col { get; set; }
        public List<stHdrOO4Oindex> COMMENT2_idx { get; set; }

        public stHdrOO4Otbl COMMENT2_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return COMMENT2_tab;
        }

        public COMMENT2()
        {

            // Description occupies 4001 bytes from 30 to 4031, so SectionNo begins two bytes later
            // at 4033. For the siType 1 and 96 columns, lMaxLen is lPrec plus one.
            COMMENT2_col = new List<stHdrOO4Ocol>() {
             new stHdrOO4Ocol() { siColId =1 ,szName= "Auto" ,siType =2 ,lPrec =10 ,lBegPos =0 ,lEndPos =8 ,lMaxLen =8 },
             new stHdrOO4Ocol() { siColId =2 ,szName= "Type" ,siType =2 ,lPrec =5 ,lBegPos =10 ,lEndPos =18 ,lMaxLen =8 },
             new stHdrOO4Ocol() { siColId =3 ,szName= "Code" ,siType =96 ,lPrec =7 ,lBegPos =20 ,lEndPos =28 ,lMaxLen =8 },
             new stHdrOO4Ocol() { siColId =4 ,szName= "Description" ,siType =1 ,lPrec =4000 ,lBegPos =30 ,lEndPos =4031 ,lMaxLen =4001 },
             new stHdrOO4Ocol() { siColId =5 ,szName= "SectionNo" ,siType =2 ,lPrec =5 ,lBegPos =4033 ,lEndPos =4041 ,lMaxLen =8 },
             new stHdrOO4Ocol() { siColId =6 ,szName= "Level" ,siType =2 ,lPrec =5 ,lBegPos =4043 ,lEndPos =4051 ,lMaxLen =8 },
             new stHdrOO4Ocol() { siColId =7 ,szName= "IsNode" ,siType =2 ,lPrec =5 ,lBegPos =4053 ,lEndPos =4061 ,lMaxLen =8 },
             new stHdrOO4Ocol() { siColId =8 ,szName= "Deleted" ,siType =2 ,lPrec =5 ,lBegPos =4063 ,lEndPos =4071 ,lMaxLen =8 },
             new stHdrOO4Ocol() { siColId =9 ,szName= "Heading" ,siType =1 ,lPrec =20 ,lBegPos =4073 ,lEndPos =4094 ,lMaxLen =21 },
             new stHdrOO4Ocol() { siColId =10 ,szName= "FormCode" ,siType =96 ,lPrec =6 ,lBegPos =4096 ,lEndPos =4103 ,lMaxLen =7 },
             new stHdrOO4Ocol() { siColId =11 ,szName= "Audit" ,siType =2 ,lPrec =10 ,lBegPos =4105 ,lEndPos =4113 ,lMaxLen =8 },
             new stHdrOO4Ocol() { siColId =12 ,szName= "RTFDESCRIPTION" ,siType =112 ,lPrec =1 ,lBegPos =4115 ,lEndPos =4599 ,lMaxLen =484 },
             };

            List<stHdrOO4Oindex> x = new List<stHdrOO4Oindex>();

            // siColIdxId lists siColId values, not list positions, so {3} is Code. Its 8-byte
            // width plus 2 gives lKeyLen 10, and the index allows duplicates.
            x.Add(new stHdrOO4Oindex{  szTableName ="COMMENT2" ,siIdxId =1 ,szName= "COMMENT2_Code" ,siPrimary =0 ,siUnique =0 ,siFldsInKey =1 ,lKeyLen =10 ,siColIdxId = new short[]{3} });
            x.Add(new stHdrOO4Oindex{  szTableName ="COMMENT2" ,siIdxId =2 ,szName= "COMMENT2_PRIMARY" ,siPrimary =1 ,siUnique =1 ,siFldsInKey =1 ,lKeyLen =10 ,siColIdxId = new short[]{1} });
            // Key order follows the array, not column order: Type, SectionNo, then Code. That is
            // three 8-byte fields at 10 each, for lKeyLen 30.
            x.Add(new stHdrOO4Oindex{  szTableName ="COMMENT2" ,siIdxId =3 ,szName= "COMMENT2_Type" ,siPrimary =0 ,siUnique =0 ,siFldsInKey =3 ,lKeyLen =30 ,siColIdxId = new short[]{2,5,3} });
        COMMENT2_idx = x;

        // siPrimaryIdx is 1 because it is a zero-based position in pIndex, pointing at
        // COMMENT2_PRIMARY, whose siIdxId is 2. lRecSize 4601 is RTFDESCRIPTION's lEndPos 4599
        // plus 2.
        COMMENT2_tab = new stHdrOO4Otbl {szTableName = "COMMENT2" , siNumCol = 12 , lRecSize = 4601 ,lBufSize = 4646 , pColumn = COMMENT2_col , siNumIdx = 3 , siPrimaryIdx = 1 , pIndex = COMMENT2_idx  };

        }

    }
}
