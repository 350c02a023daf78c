/*
 * Describes the expected layout of a four-column table keyed on its first column: an id, a
 * 256-long Key, an Order number and a 4001-long Value. The constructor sets up the columns, then
 * the index, then the header that refers to both, and GetTableDefn returns the header.
 */
namespace DbUpgradeUtils.dbCheck202401
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;

    public class ISETTINGOVR
    {

        public List<stHdrOO4Ocol> ISETTINGOVR_col { get; set; }

        public List<stHdrOO4Oindex> ISETTINGOVR_idx { get; set; }

        public stHdrOO4Otbl ISETTINGOVR_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return this.ISETTINGOVR_tab;
        }

         public ISETTINGOVR()
        {
            this.ISETTINGOVR_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol() {
 // Value starts at 278, two past Order's end at 276, and ends at 4279, which is 278 + 4001.
 siColId=1,
 szName="iSettingOvr",
 siType=2,
 lPrec=5L,
 lBegPos=0L,
 lEndPos=8L,
 lMaxLen=8L},
new stHdrOO4Ocol() {
 siColId=2,
 szName="Key",
 siType=1,
 lPrec=255L,
 lBegPos=10L,
 lEndPos=266L,
 lMaxLen=256L},
new stHdrOO4Ocol() {
 siColId=3,
 szName="Order",
 siType=2,
 lPrec=5L,
 lBegPos=268L,
 lEndPos=276L,
 lMaxLen=8L},
new stHdrOO4Ocol() {
 siColId=4,
 szName="Value",
 siType=1,
 lPrec=4000L,
 lBegPos=278L,
 lEndPos=4279L,
 lMaxLen=4001L},
};
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            // siColIdxId 1 names iSettingOvr, and its 8-long slot plus 2 gives lKeyLen 10.
            idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "ISETTINGOVR",
                siIdxId = 1,
                szName = "ISETTINGOVR_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            this.ISETTINGOVR_idx = idx;
            // lRecSize 4281 is 4279 + 2, and siPrimaryIdx 0 selects the sole index.
            this.ISETTINGOVR_tab = new stHdrOO4Otbl() {
                szTableName="ISETTINGOVR",
                siNumCol=4,
                lRecSize=4281L,
                lBufSize=4286L,
                pColumn= this.ISETTINGOVR_col,
                siNumIdx=1,
                siPrimaryIdx=0,
                pIndex= this.ISETTINGOVR_idx};
        }
    }
}
