/*
 * Builds the expected SURCODE2 table definition as data. The constructor fills the column list,
 * then the index list, then a table descriptor that holds both lists plus counts and sizes that
 * have to agree with them. GetTableDefn returns that descriptor.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public  class SURCODE2
    {
            public System.Collections.Generic.List< dbCheckShared.stHdrOO4Ocol> SURCODE2_col { get; set; }
           
            public System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> SURCODE2_idx { get; set;}

            public dbCheckShared.stHdrOO4Otbl SURCODE2_tab { get; set; }

            public dbCheckShared.stHdrOO4Otbl GetTableDefn()
            {
                return SURCODE2_tab;
            }

        public SURCODE2()
        {
             // Each column begins two positions after the previous lEndPos and ends at lBegPos +
             // lMaxLen. For example, Code spans 10 to 10 + 6 = 16, so Description starts at 18.
             SURCODE2_col = new System.Collections.Generic.List< dbCheckShared.stHdrOO4Ocol>() {
                 new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Auto", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Code", siType = 96, lPrec = 5, lBegPos = 10, lEndPos = 16, lMaxLen = 6 },
                 new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 96, lPrec = 25, lBegPos = 18, lEndPos = 44, lMaxLen = 26 },
                 new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Signature", siType = 2, lPrec = 5, lBegPos = 46, lEndPos = 54, lMaxLen = 8 },
            };
             List<dbCheckShared.stHdrOO4Oindex> ixList = new List<dbCheckShared.stHdrOO4Oindex>();
            SURCODE2_idx = ixList;
            SURCODE2_idx.Add(new dbCheckShared.stHdrOO4Oindex {szTableName = "SURCODE2", siIdxId = 1, szName = "SURCODE2_Code", siPrimary = 0, siUnique = 0 , siFldsInKey = 1, lKeyLen = 8,
                 siColIdxId = new short[] { 2 }});
            SURCODE2_idx.Add(new dbCheckShared.stHdrOO4Oindex {szTableName = "SURCODE2", siIdxId = 2, szName = "SURCODE2_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                 siColIdxId = new short[] { 1 }});

            // lRecSize 56 is the last lEndPos 54 plus 2. siPrimaryIdx 1 is the zero-based list
            // position of SURCODE2_PRIMARY, which was added second.
            SURCODE2_tab = new dbCheckShared.stHdrOO4Otbl {szTableName = "SURCODE2",siNumCol = 4,lRecSize = 56,lBufSize = 58,pColumn = SURCODE2_col, siNumIdx = 2,siPrimaryIdx = 1,pIndex = SURCODE2_idx };

        }
    }

}
