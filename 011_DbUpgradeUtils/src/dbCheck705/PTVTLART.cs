/*
 * Builds a fixed description of the PTVTLART table: five columns, two indexes, and a header that
 * refers to both lists and is handed out by GetTableDefn. Every value is a literal set once in the
 * constructor, with the lists filled before the header that reads them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTVTLART
    {
        public List<stHdrOO4Ocol> PTVTLART_col { get; set; }
        public List<stHdrOO4Oindex> PTVTLART_idx { get; set; }
        public stHdrOO4Otbl PTVTLART_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return PTVTLART_tab; }

        public PTVTLART()
        {
            // Columns are laid end to start with a gap of two between them. ArtifactText starts at
            // 30 and spans its lMaxLen of 1001 to end at 1031, so Audit begins at 1033.
            PTVTLART_col = new List<stHdrOO4Ocol>
            {
                //column for siColid szName siType lPrec lBegPos lEndPos lMaxLen
                new stHdrOO4Ocol{siColId=1,szName="PtVtlArt",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol{siColId=2,szName="PtVital",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol{siColId=3,szName="VitalType",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8},
                new stHdrOO4Ocol{siColId=4,szName="ArtifactText",siType=1,lPrec=1000,lBegPos=30,lEndPos=1031,lMaxLen=1001},
                new stHdrOO4Ocol{siColId=5,szName="Audit",siType=2,lPrec=10,lBegPos=1033,lEndPos=1041,lMaxLen=8}
            };


            // index colid
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            idx.Add(new stHdrOO4Oindex { szTableName = "PTVTLART", siIdxId = 1, szName = "PTVTLART_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            idx.Add(new stHdrOO4Oindex { szTableName = "PTVTLART", siIdxId = 2, szName = "PTVTLART_PTVITALKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });

            PTVTLART_idx = idx;

            // siPrimaryIdx 0 is the list position of PTVTLART_PRIMARY, and lRecSize 1043 is
            // Audit's lEndPos of 1041 plus two. lBufSize is a separate literal and is not computed
            // from the columns.
            PTVTLART_tab = new stHdrOO4Otbl
            {
                szTableName = "PTVTLART",
                siNumCol = 5,
                lRecSize = 1043,
                lBufSize = 1058,
                pColumn = PTVTLART_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTVTLART_idx
            };
        }
    }
}
