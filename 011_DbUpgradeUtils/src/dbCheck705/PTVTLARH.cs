/*
 * Builds, in the constructor, a fixed description of the PTVTLARH table: six columns, three
 * indexes, and a header that refers to both lists and is returned by GetTableDefn. Its layout is
 * the PTVTLART layout with one extra leading column, PtVtlArH. Every later column therefore sits
 * ten further on, and the record size is 1053 instead of 1043.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTVTLARH
    {
        public List<stHdrOO4Ocol> PTVTLARH_col { get; set; }
        public List<stHdrOO4Oindex> PTVTLARH_idx { get; set; }
        public stHdrOO4Otbl PTVTLARH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return PTVTLARH_tab; }

        public PTVTLARH()
        {
            // ArtifactText has lMaxLen 1001, one more than its lPrec of 1000, and ends at 40 +
            // 1001 = 1041. Audit then starts two past that end, at 1043.
            PTVTLARH_col = new List<stHdrOO4Ocol>
            {
                //column for siColid szName siType lPrec lBegPos lEndPos lMaxLen
                new stHdrOO4Ocol{siColId=1,szName="PtVtlArH",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol{siColId=2,szName="PtVtlArt",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol{siColId=3,szName="PtVital",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},
                new stHdrOO4Ocol{siColId=4,szName="VitalType",siType=2,lPrec=5,lBegPos=30,lEndPos=38,lMaxLen=8},
                new stHdrOO4Ocol{siColId=5,szName="ArtifactText",siType=1,lPrec=1000,lBegPos=40,lEndPos=1041,lMaxLen=1001},
                new stHdrOO4Ocol{siColId=6,szName="Audit",siType=2,lPrec=10,lBegPos=1043,lEndPos=1051,lMaxLen=8}
            };


            // index colid
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            // The primary entry is added first here, so its list position 0 is what siPrimaryIdx
            // refers to below.
            idx.Add(new stHdrOO4Oindex { szTableName = "PTVTLARH", siIdxId = 1, szName = "PTVTLARH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            idx.Add(new stHdrOO4Oindex { szTableName = "PTVTLARH", siIdxId = 2, szName = "PTVTLARH_PTVITALKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 } });
            idx.Add(new stHdrOO4Oindex { szTableName = "PTVTLARH", siIdxId = 3, szName = "PTVTLARH_PTVTLARTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });

            PTVTLARH_idx = idx;

            // lRecSize 1053 is Audit's lEndPos of 1051 plus two. siNumCol and siNumIdx repeat the
            // counts of the two lists, 6 and 3, as literals and are not derived from them, so
            // adding an entry leaves these values unchanged unless they are edited too.
            PTVTLARH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTVTLARH",
                siNumCol = 6,
                lRecSize = 1053,
                lBufSize = 1074,
                pColumn = PTVTLARH_col,
                siNumIdx = 3,
                siPrimaryIdx = 0,
                pIndex = PTVTLARH_idx
            };
        }
    }
}
