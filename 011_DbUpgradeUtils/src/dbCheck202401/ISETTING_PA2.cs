/*
 * Describes an eight-column table layout that repeats ISETTING's seven columns at the same
 * positions and adds Status, with one secondary index and one primary index. The constructor
 * builds the column list, then both indexes, then the header that takes both lists, and
 * GetTableDefn returns it. The order matters because the header reads the two properties when it
 * is created, and they would still be null if they were set afterwards.
 */
namespace DbUpgradeUtils.dbCheck202401
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;

    public class ISETTING_PA2
    {

        public List<stHdrOO4Ocol> ISETTING_PA2_col { get; set; }

        public List<stHdrOO4Oindex> ISETTING_PA2_idx { get; set; }

        public stHdrOO4Otbl ISETTING_PA2_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return this.ISETTING_PA2_tab;
        }

         public ISETTING_PA2()
        {
            this.ISETTING_PA2_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol() {
 // Status begins at 8304, which is ISETTING's lRecSize, so it follows the shared columns exactly
 // with the usual two-position gap.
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
new stHdrOO4Ocol() {
 siColId=8,
 szName="Status",
 siType=2,
 lPrec=5L,
 lBegPos=8304L,
 lEndPos=8312L,
 lMaxLen=8L},
};
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            // siColIdxId 4 names iSettingGrp, and its 8-long slot plus 2 gives lKeyLen 10. The
            // index is neither primary nor unique.
            idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "ISETTING_PA2",
                siIdxId = 1,
                szName = "ISETTING_PA2_ISETTINGGRPKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 4 }
            });
            idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "ISETTING_PA2",
                siIdxId = 2,
                szName = "ISETTING_PA2_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            this.ISETTING_PA2_idx = idx;
            // siPrimaryIdx 1 is the zero-based list position of ISETTING_PA2_PK, which was added
            // second. lRecSize 8314 is Status's lEndPos, 8312, plus 2.
            this.ISETTING_PA2_tab = new stHdrOO4Otbl() {
                szTableName="ISETTING_PA2",
                siNumCol=8,
                lRecSize=8314L,
                lBufSize=8338L,
                pColumn= this.ISETTING_PA2_col,
                siNumIdx=2,
                siPrimaryIdx=1,
                pIndex= this.ISETTING_PA2_idx};
        }
    }
}
