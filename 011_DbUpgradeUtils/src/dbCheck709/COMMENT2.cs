/*
 * Describes the COMMENT2 table as data: twelve column descriptors laid end to end, three indexes
 * and a header that ties them together. The constructor fills the column list, then the index
 * list, then the header, which reads both lists; GetTableDefn simply returns that header. Index
 * entries name their key columns by siColId, and the header picks the primary index by its
 * position in the index list.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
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
             // Description's wide span (30 to 4031) pushes every later offset past 4000. In this
             // table the siType 1 and 96 columns have lMaxLen = lPrec + 1, e.g. 4000 becomes 4001.
             COMMENT2_col = new List<stHdrOO4Ocol>
             {
                 new stHdrOO4Ocol { siColId=1, szName="Auto", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                 new stHdrOO4Ocol { siColId=2, szName="Type", siType=2, lPrec=5, lBegPos=10, lEndPos=18, lMaxLen=8},
                 new stHdrOO4Ocol { siColId=3, szName="Code", siType=96, lPrec=7, lBegPos=20, lEndPos=28, lMaxLen=8},
                 new stHdrOO4Ocol { siColId=4, szName="Description", siType=1, lPrec=4000, lBegPos=30, lEndPos=4031, lMaxLen=4001},
                 new stHdrOO4Ocol { siColId=5, szName="SectionNo", siType=2, lPrec=5, lBegPos=4033, lEndPos=4041, lMaxLen=8},
                 new stHdrOO4Ocol { siColId=6, szName="Level", siType=2, lPrec=5, lBegPos=4043, lEndPos=4051, lMaxLen=8},
                 new stHdrOO4Ocol { siColId=7, szName="IsNode", siType=2, lPrec=5, lBegPos=4053, lEndPos=4061, lMaxLen=8},
                 new stHdrOO4Ocol { siColId=8, szName="Deleted", siType=2, lPrec=5, lBegPos=4063, lEndPos=4071, lMaxLen=8},
                 new stHdrOO4Ocol { siColId=9, szName="Heading", siType=1, lPrec=20, lBegPos=4073, lEndPos=4094, lMaxLen=21},
                 new stHdrOO4Ocol { siColId=10, szName="FormCode", siType=96, lPrec=6, lBegPos=4096, lEndPos=4103, lMaxLen=7},
                 new stHdrOO4Ocol { siColId=11, szName="Audit", siType=2, lPrec=10, lBegPos=4105, lEndPos=4113, lMaxLen=8},
                 new stHdrOO4Ocol { siColId=12, szName="RTFDESCRIPTION", siType=112, lPrec=1, lBegPos=4115, lEndPos=4599, lMaxLen=484}
             };
 
             // Keys are listed as siColId values; COMMENT2_Type orders them Type, SectionNo, Code,
             // and its lKeyLen 30 is three (8+2) spans. The primary index sits second, so the
             // header's siPrimaryIdx is 1 even though its siIdxId is 2.
             COMMENT2_idx = new List<stHdrOO4Oindex>
             {
                 new stHdrOO4Oindex { szTableName = "COMMENT2", siIdxId=1, szName="COMMENT2_Code", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10,
                                      siColIdxId = new []{ (short) 3} },
                 new stHdrOO4Oindex { szTableName = "COMMENT2", siIdxId=2, szName="COMMENT2_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10,
                                      siColIdxId = new []{ (short) 1} },
                 new stHdrOO4Oindex { szTableName = "COMMENT2", siIdxId=3, szName="COMMENT2_Type", siPrimary=0, siUnique=0, siFldsInKey=3, lKeyLen=30,
                                      siColIdxId = new short[]{ 2, 5, 3} }
             };
 
             // lRecSize 4601 is the last lEndPos (4599) plus 2.
             COMMENT2_tab = new stHdrOO4Otbl
             {
                  szTableName="COMMENT2", siNumCol=12, lRecSize=4601, lBufSize=4646, pColumn=COMMENT2_col, siNumIdx=3, siPrimaryIdx=1, pIndex=COMMENT2_idx
             };
         }
     }
}
