/*
 * Describes the twelve-column INIDEF table, with one primary index on column 1, as in-memory
 * structures whose header GetTableDefn returns. The constructor must build the column and index
 * lists before the header, since the header stores references to them; built the other way round,
 * the header would capture null.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class INIDEF
    {
        public List<stHdrOO4Ocol> INIDEF_col { get; set; }
        public List<stHdrOO4Oindex> INIDEF_idx { get; set; }
        public stHdrOO4Otbl INIDEF_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INIDEF_tab;
        }

        public INIDEF()
        {
            // Four type 1 columns of lPrec 4000 each take 4001 bytes, which is why the record
            // grows past 16000. Description spans 104 to 4105, and Values starts at 4105 + 2 =
            // 4107.
            this.INIDEF_col = new List<stHdrOO4Ocol>{
new stHdrOO4Ocol{siColId=1,szName="Inidef",siType=2,lPrec=10,lBegPos=00000000000,lEndPos=00000000008,lMaxLen=00000000008},
new stHdrOO4Ocol{siColId=2,szName="Module",siType=1,lPrec=25,lBegPos=00000000010,lEndPos=00000000036,lMaxLen=00000000026},
new stHdrOO4Ocol{siColId=3,szName="Section",siType=1,lPrec=20,lBegPos=00000000038,lEndPos=00000000059,lMaxLen=00000000021},
new stHdrOO4Ocol{siColId=4,szName="Key",siType=1,lPrec=30,lBegPos=00000000061,lEndPos=00000000092,lMaxLen=00000000031},
new stHdrOO4Ocol{siColId=5,szName="Type",siType=2,lPrec=5,lBegPos=00000000094,lEndPos=00000000102,lMaxLen=00000000008},
new stHdrOO4Ocol{siColId=6,szName="Description",siType=1,lPrec=4000,lBegPos=00000000104,lEndPos=00000004105,lMaxLen=00000004001},
new stHdrOO4Ocol{siColId=7,szName="Values",siType=1,lPrec=4000,lBegPos=00000004107,lEndPos=00000008108,lMaxLen=00000004001},
new stHdrOO4Ocol{siColId=8,szName="Default",siType=1,lPrec=4000,lBegPos=00000008110,lEndPos=00000012111,lMaxLen=00000004001},
new stHdrOO4Ocol{siColId=9,szName="SetBy",siType=1,lPrec=100,lBegPos=00000012113,lEndPos=00000012214,lMaxLen=00000000101},
new stHdrOO4Ocol{siColId=10,szName="FieldName",siType=1,lPrec=100,lBegPos=00000012216,lEndPos=00000012317,lMaxLen=00000000101},
new stHdrOO4Ocol{siColId=11,szName="Comment",siType=1,lPrec=4000,lBegPos=00000012319,lEndPos=00000016320,lMaxLen=00000004001},
new stHdrOO4Ocol{siColId=12,szName="DefaultDesc",siType=1,lPrec=100,lBegPos=00000016322,lEndPos=00000016423,lMaxLen=00000000101}};
            List<stHdrOO4Oindex> idxes = new List<stHdrOO4Oindex>();
            idxes.Add(new stHdrOO4Oindex{szTableName="INIDEF",siIdxId=1,szName="INIDEF_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=00000000010,siColIdxId=new short[]{1}});
this.INIDEF_idx = idxes;
            // lRecSize 16425 is DefaultDesc's end, 16423, plus 2. siNumCol 12 and siNumIdx 1 are
            // typed in and must match the list counts if columns or indexes change.
            this.INIDEF_tab = new stHdrOO4Otbl
            {
 szTableName = "INIDEF", siNumCol = 12, lRecSize = 00000016425, lBufSize = 00000016442, pColumn = this.INIDEF_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.INIDEF_idx
            };
        }
    }
}
