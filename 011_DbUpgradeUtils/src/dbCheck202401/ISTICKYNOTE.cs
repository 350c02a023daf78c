/*
 * Describes the expected layout of a five-column table in which every column is siType 2, keyed on
 * Auto by its only index. The constructor builds the columns, the index, then the header that
 * refers to both, and GetTableDefn returns that header.
 */
namespace DbUpgradeUtils.dbCheck202401
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;

    public class ISTICKYNOTE
    {

        public List<stHdrOO4Ocol> ISTICKYNOTE_col { get; set; }

        public List<stHdrOO4Oindex> ISTICKYNOTE_idx { get; set; }

        public stHdrOO4Otbl ISTICKYNOTE_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return this.ISTICKYNOTE_tab;
        }

         public ISTICKYNOTE()
        {
            this.ISTICKYNOTE_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol() {
 // All five columns are 8 long with a two-position gap, whether lPrec is 10 or 5 (Type), so they
 // start at 0, 10, 20, 30 and 40.
 siColId=1,
 szName="Auto",
 siType=2,
 lPrec=10L,
 lBegPos=0L,
 lEndPos=8L,
 lMaxLen=8L},
new stHdrOO4Ocol() {
 siColId=2,
 szName="Patient",
 siType=2,
 lPrec=10L,
 lBegPos=10L,
 lEndPos=18L,
 lMaxLen=8L},
new stHdrOO4Ocol() {
 siColId=3,
 szName="AP_NOTE_AutoDec",
 siType=2,
 lPrec=10L,
 lBegPos=20L,
 lEndPos=28L,
 lMaxLen=8L},
new stHdrOO4Ocol() {
 siColId=4,
 szName="Type",
 siType=2,
 lPrec=5L,
 lBegPos=30L,
 lEndPos=38L,
 lMaxLen=8L},
new stHdrOO4Ocol() {
 siColId=5,
 szName="SecondaryId",
 siType=2,
 lPrec=10L,
 lBegPos=40L,
 lEndPos=48L,
 lMaxLen=8L},
};
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            // lKeyLen 10 is Auto's 8-long slot plus 2.
            idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "ISTICKYNOTE",
                siIdxId = 1,
                szName = "ISTICKYNOTE_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            this.ISTICKYNOTE_idx = idx;
            // lRecSize 50 is SecondaryId's lEndPos, 48, plus 2, and siPrimaryIdx 0 is the only
            // index.
            this.ISTICKYNOTE_tab = new stHdrOO4Otbl() {
                szTableName="ISTICKYNOTE",
                siNumCol=5,
                lRecSize=50L,
                lBufSize=74L,
                pColumn= this.ISTICKYNOTE_col,
                siNumIdx=1,
                siPrimaryIdx=0,
                pIndex= this.ISTICKYNOTE_idx};
        }
    }
}
