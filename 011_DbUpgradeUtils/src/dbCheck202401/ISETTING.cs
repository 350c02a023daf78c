/*
 * Describes the expected layout of one table for a database check: seven columns, two indexes and
 * a table header, all fixed in the constructor. The constructor fills the column list, then the
 * index list, and then the header, because the header takes both lists. GetTableDefn hands that
 * header to callers.
 */
namespace DbUpgradeUtils.dbCheck202401
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;

    public class ISETTING
    {

        public List<stHdrOO4Ocol> ISETTING_col { get; set; }

        public List<stHdrOO4Oindex> ISETTING_idx { get; set; }

        public stHdrOO4Otbl ISETTING_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return this.ISETTING_tab;
        }

         public ISETTING()
        {
            this.ISETTING_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol() {
 // Each column takes lMaxLen positions from lBegPos, and the next column starts two past the
 // previous lEndPos. For example, Key runs from 10 to 266 (256 long) and SettingType starts at
 // 268. For siType 1 columns, lMaxLen is one above lPrec, so 255 gives 256 and 4000 gives 4001.
 siColId=1,
 szName="iSetting",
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
 szName="SettingType",
 siType=2,
 lPrec=5L,
 lBegPos=268L,
 lEndPos=276L,
 lMaxLen=8L},
new stHdrOO4Ocol() {
 siColId=4,
 szName="iSettingGrp",
 siType=2,
 lPrec=5L,
 lBegPos=278L,
 lEndPos=286L,
 lMaxLen=8L},
new stHdrOO4Ocol() {
 siColId=5,
 szName="Priority",
 siType=2,
 lPrec=5L,
 lBegPos=288L,
 lEndPos=296L,
 lMaxLen=8L},
new stHdrOO4Ocol() {
 siColId=6,
 szName="Value",
 siType=1,
 lPrec=4000L,
 lBegPos=298L,
 lEndPos=4299L,
 lMaxLen=4001L},
new stHdrOO4Ocol() {
 siColId=7,
 szName="Description",
 siType=1,
 lPrec=4000L,
 lBegPos=4301L,
 lEndPos=8302L,
 lMaxLen=4001L},
};
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "ISETTING",
                siIdxId = 1,
                szName = "ISETTING_KEY_IDX",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 0,
                siColIdxId = new short[] { 0 }
            });
            // siColIdxId 1 names column iSetting, and its 8-long slot plus 2 gives lKeyLen 10.
            idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "ISETTING",
                siIdxId = 2,
                szName = "ISETTING_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            this.ISETTING_idx = idx;
            // lRecSize is two past the last lEndPos (8302 + 2 = 8304). siPrimaryIdx 1 is the
            // zero-based position of ISETTING_PK in the index list, since it was added second.
            this.ISETTING_tab = new stHdrOO4Otbl() {
                szTableName="ISETTING",
                siNumCol=7,
                lRecSize=8304L,
                lBufSize=8322L,
                pColumn= this.ISETTING_col,
                siNumIdx=2,
                siPrimaryIdx=1,
                pIndex= this.ISETTING_idx};
        }
    }
}
