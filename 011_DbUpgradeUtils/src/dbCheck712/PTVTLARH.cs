/*
 * Describes the PTVTLARH table in memory: six column layouts, three index definitions, and a table
 * record built from both lists, which GetTableDefn returns unchanged.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTVTLARH
    {
        public List<stHdrOO4Ocol> PTVTLARH_col { get; set; }
        public List<stHdrOO4Oindex> PTVTLARH_idx { get; set; }
        public stHdrOO4Otbl PTVTLARH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTVTLARH_tab;
        }

        public PTVTLARH()
        {
            // The text field ArtifactText reserves lPrec plus one bytes (lMaxLen 1001), so it ends
            // at 40 + 1001 = 1041, and Audit starts two bytes later at 1043.
            PTVTLARH_col = new List<stHdrOO4Ocol>() {
              new   stHdrOO4Ocol {siColId=1,szName="PtVtlArH",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
              new   stHdrOO4Ocol {siColId=2,szName="PtVtlArt",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
              new   stHdrOO4Ocol {siColId=3,szName="PtVital",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},
              new   stHdrOO4Ocol {siColId=4,szName="VitalType",siType=2,lPrec=5,lBegPos=30,lEndPos=38,lMaxLen=8},
              new   stHdrOO4Ocol {siColId=5,szName="ArtifactText",siType=1,lPrec=1000,lBegPos=40,lEndPos=1041,lMaxLen=1001},
              new   stHdrOO4Ocol {siColId=6,szName="Audit",siType=2,lPrec=10,lBegPos=1043,lEndPos=1051,lMaxLen=8}
            };


            // Key arrays name siColId values: the PTVITALKEY index uses column 3 (PtVital) and the
            // PTVTLARTKEY index uses column 2.
            PTVTLARH_idx = new List<stHdrOO4Oindex>()
            {
              new stHdrOO4Oindex{szTableName="PTVTLARH",siIdxId=1,szName="PTVTLARH_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[] {1}},
              new stHdrOO4Oindex{szTableName="PTVTLARH",siIdxId=2,szName="PTVTLARH_PTVITALKEY",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[] {3}},
              new stHdrOO4Oindex{szTableName="PTVTLARH",siIdxId=3,szName="PTVTLARH_PTVTLARTKEY",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[] {2}}
            };
            // lRecSize 1053 is Audit's end of 1051 plus 2, and siPrimaryIdx 0 matches the primary
            // index's first place in the list.
            PTVTLARH_tab = new stHdrOO4Otbl() { szTableName = "PTVTLARH", siNumCol = 6, lRecSize = 1053, lBufSize = 1074, pColumn = PTVTLARH_col, siNumIdx = 3, siPrimaryIdx = 0, pIndex = PTVTLARH_idx };

        }
    }
}
