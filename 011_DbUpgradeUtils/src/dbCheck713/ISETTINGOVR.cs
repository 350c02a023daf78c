/*
 * Describes the ISETTINGOVR table layout: four columns and a single primary-key index, plus a
 * header linking them, built in the constructor and returned unchanged by GetTableDefn. Its Key
 * column takes the same slot, 10 to 266, as Key in ISETTING.
 */
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{

    public class ISETTINGOVR
    {
        public List<stHdrOO4Ocol> ISETTINGOVR_col { get; set; }
        public List<stHdrOO4Oindex> ISETTINGOVR_idx { get; set; }
        /// <summary>
        /// Assigned only at the end of the constructor, once both lists exist.
        /// </summary>
        public stHdrOO4Otbl ISETTINGOVR_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ISETTINGOVR_tab;
        }
        public ISETTINGOVR()
        {

            ISETTINGOVR_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Order occupies 268 to 276, so Value starts at 278 and, with lMaxLen 4001,
                    // ends at 4279. The siType 1 columns again have lMaxLen = lPrec + 1.
                    siColId=1,
                    szName="iSettingOvr" ,
                    siType=2 ,
                    lPrec=5 ,
                    lBegPos=0 ,
                    lEndPos=8 ,
                    lMaxLen=8 ,
                },
                new stHdrOO4Ocol
                {
                    siColId=2,
                    szName="Key" ,
                    siType=1 ,
                    lPrec=255 ,
                    lBegPos=10 ,
                    lEndPos=266 ,
                    lMaxLen=256 ,
                },
                new stHdrOO4Ocol
                {
                    siColId=3,
                    szName="Order" ,
                    siType=2 ,
                    lPrec=5 ,
                    lBegPos=268 ,
                    lEndPos=276 ,
                    lMaxLen=8 ,
                },
                new stHdrOO4Ocol
                {
                    siColId=4,
                    szName="Value" ,
                    siType=1 ,
                    lPrec=4000,
                    lBegPos=278,
                    lEndPos=4279,
                    lMaxLen= 4001
                }};

            ISETTINGOVR_idx = new List<stHdrOO4Oindex>();

            // The only index, so it is at position 0 and siPrimaryIdx below is 0. lKeyLen 10 is
            // siColId 1's lMaxLen 8 plus 2.
            ISETTINGOVR_idx.Add(
            new stHdrOO4Oindex
            {
                szTableName = "ISETTINGOVR",
                siIdxId = 1,
                szName = "ISETTINGOVR_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] { 1 }
            }
            );

            // Counts are taken here, giving siNumCol 4 and siNumIdx 1. lRecSize 4281 is Value's
            // lEndPos 4279 plus 2.
            ISETTINGOVR_tab = new stHdrOO4Otbl
            {
                szTableName = "ISETTINGOVR",
                siNumCol = (short)ISETTINGOVR_col.Count(),
                lRecSize = 4281,
                lBufSize = 4286,
                pColumn = ISETTINGOVR_col,
                siNumIdx = (short)ISETTINGOVR_idx.Count(),
                siPrimaryIdx = 0,
                pIndex = ISETTINGOVR_idx
            };
        }
    }
}
