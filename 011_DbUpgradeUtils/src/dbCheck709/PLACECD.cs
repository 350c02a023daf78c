/*
 * Builds the in-memory layout of the PLACECD table: three short siType 96 columns and a primary
 * key over the first two. GetTableDefn returns the header built in the constructor.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class PLACECD
    {
        public List<stHdrOO4Ocol> PLACECD_col { get; set; }
        public List<stHdrOO4Oindex> PLACECD_idx { get; set; }
        public stHdrOO4Otbl PLACECD_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return PLACECD_tab; }

        public PLACECD()
        {
            // ServicePlace has lPrec 2 and lMaxLen 3, so it spans 18 to 21.
            PLACECD_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId=1,szName="Code",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7},
                new stHdrOO4Ocol {siColId=2,szName="Service",siType=96,lPrec=6,lBegPos=9,lEndPos=16,lMaxLen=7},
                new stHdrOO4Ocol {siColId=3,szName="ServicePlace",siType=96,lPrec=2,lBegPos=18,lEndPos=21,lMaxLen=3},
            };

            var idxs = new List<stHdrOO4Oindex>();
            // The key is Code plus Service, each counting 9, so lKeyLen is 18.
            idxs.Add(new stHdrOO4Oindex { szTableName="PLACECD", siIdxId=1, szName="PLACECD_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=18, siColIdxId = new short[] { 1, 2 } });
            PLACECD_idx = idxs;

            // lRecSize is the last lEndPos plus two: 21+2=23.
            PLACECD_tab = new stHdrOO4Otbl { szTableName="PLACECD", siNumCol=3, lRecSize=23, lBufSize=30, pColumn=PLACECD_col, siNumIdx=1, siPrimaryIdx=0, pIndex=PLACECD_idx };
        }
    }
}
