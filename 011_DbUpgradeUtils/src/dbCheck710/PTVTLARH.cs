/*
 * Constructs the fixed layout of the PTVTLARH table from literals: six column descriptors, three
 * index descriptors, and a table descriptor that takes both lists plus their counts and sizes.
 * Both lists are assigned before the table descriptor, since its initializer reads them.
 * GetTableDefn returns the table descriptor currently held in PTVTLARH_tab.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using static DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol;
using static DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex;
using static DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl;

namespace DbUpgradeUtils.dbCheck710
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
            // ArtifactText has lPrec 1000 and lMaxLen 1001, spanning 40 to 1041. Audit then starts
            // two positions later, at 1043.
            PTVTLARH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId=1,szName="PtVtlArH",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol{siColId=2,szName="PtVtlArt",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol{siColId=3,szName="PtVital",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},
                new stHdrOO4Ocol{siColId=4,szName="VitalType",siType=2,lPrec=5,lBegPos=30,lEndPos=38,lMaxLen=8},
                new stHdrOO4Ocol{siColId=5,szName="ArtifactText",siType=1,lPrec=1000,lBegPos=40,lEndPos=1041,lMaxLen=1001},
                new stHdrOO4Ocol{siColId=6,szName="Audit",siType=2,lPrec=10,lBegPos=1043,lEndPos=1051,lMaxLen=8},
 
            };

            List<stHdrOO4Oindex> idxlist = new List<stHdrOO4Oindex>();
            // The primary index comes first in the list, so siPrimaryIdx in the table descriptor
            // is 0.
            idxlist.Add(new stHdrOO4Oindex
            {
                szTableName = "PTVTLARH",
                siIdxId = 1,
                szName = "PTVTLARH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1, }
            }           );
            // Key column 3 is PtVital, the third column. It is not the third index.
            idxlist.Add(new stHdrOO4Oindex
            {
                szTableName = "PTVTLARH",
                siIdxId = 2,
                szName = "PTVTLARH_PTVITALKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 3, }
            }           );
            // Key column 2 is PtVtlArt, so this index and the previous one each cover a different
            // single column.
            idxlist.Add(new stHdrOO4Oindex
            {
                szTableName = "PTVTLARH",
                siIdxId = 3,
                szName = "PTVTLARH_PTVTLARTKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2, }
            }           );



            PTVTLARH_idx = idxlist;


            // lRecSize 1053 is Audit's lEndPos (1051) plus 2. siNumCol 6 and siNumIdx 3 must stay
            // equal to the sizes of the two lists.
            PTVTLARH_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTVTLARH",
                siNumCol = 6,
                lRecSize = 1053,
                lBufSize = 1074,
                pColumn = PTVTLARH_col,
                siNumIdx = 3,
                siPrimaryIdx = 0,
                pIndex = PTVTLARH_idx

            }
            ;

        }



    }
}
