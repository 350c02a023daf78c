/*
 * Holds the layout of the PTVTLART table: five column slots, two indexes, and a table record that
 * the constructor builds from those lists and GetTableDefn returns.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTVTLART
    {
        public List<stHdrOO4Ocol> PTVTLART_col { get; set; }
        public List<stHdrOO4Oindex> PTVTLART_idx { get; set; }
        public stHdrOO4Otbl PTVTLART_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTVTLART_tab;
        }

        public PTVTLART()
        {
            // ArtifactText's 1001-byte slot (1000 plus one) spans 30 to 1031, which pushes Audit
            // to 1033 through 1041.
            PTVTLART_col = new List<stHdrOO4Ocol>() {
              new   stHdrOO4Ocol {siColId=1,szName="PtVtlArt",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
              new   stHdrOO4Ocol {siColId=2,szName="PtVital",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
              new   stHdrOO4Ocol {siColId=3,szName="VitalType",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8},
              new   stHdrOO4Ocol {siColId=4,szName="ArtifactText",siType=1,lPrec=1000,lBegPos=30,lEndPos=1031,lMaxLen=1001},
              new   stHdrOO4Ocol {siColId=5,szName="Audit",siType=2,lPrec=10,lBegPos=1033,lEndPos=1041,lMaxLen=8}
            };


            // Both keys are single 10-byte columns: PtVtlArt (siColId 1) for the unique primary
            // key and PtVital (2) for the lookup key.
            PTVTLART_idx = new List<stHdrOO4Oindex>()
            {
              new stHdrOO4Oindex{szTableName="PTVTLART",siIdxId=1,szName="PTVTLART_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[] {1}},
              new stHdrOO4Oindex{szTableName="PTVTLART",siIdxId=2,szName="PTVTLART_PTVITALKEY",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[] {2}}
            };
            // siNumCol 5 and siNumIdx 2 must track the list sizes, and lRecSize is 1041 + 2.
            PTVTLART_tab = new stHdrOO4Otbl() { szTableName = "PTVTLART", siNumCol = 5, lRecSize = 1043, lBufSize = 1058, pColumn = PTVTLART_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTVTLART_idx };

        }
    }
}
