/*
 * Describes the expected layout of a small two-column table, with both columns of siType 96 and a
 * unique key on the first. The constructor builds the columns, the index and then the header over
 * both, which GetTableDefn returns.
 */
namespace DbUpgradeUtils.dbCheck202401
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;

    public class ISOMAP
    {

        public List<stHdrOO4Ocol> ISOMAP_col { get; set; }

        public List<stHdrOO4Oindex> ISOMAP_idx { get; set; }

        public stHdrOO4Otbl ISOMAP_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return this.ISOMAP_tab;
        }

         public ISOMAP()
        {
            this.ISOMAP_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol() {
 // As with the siType 1 columns in the other tables, lMaxLen is lPrec + 1: 3 gives 4 (0–4) and 2
 // gives 3 (6–9).
 siColId=1,
 szName="ISO639_2B",
 siType=96,
 lPrec=3L,
 lBegPos=0L,
 lEndPos=4L,
 lMaxLen=4L},
new stHdrOO4Ocol() {
 siColId=2,
 szName="ISO639_1",
 siType=96,
 lPrec=2L,
 lBegPos=6L,
 lEndPos=9L,
 lMaxLen=3L},
};
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            // lKeyLen 6 is column 1's 4-long slot plus 2.
            idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "ISOMAP",
                siIdxId = 1,
                szName = "ISOMAP_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 6,
                siColIdxId = new short[] { 1 }
            });
            this.ISOMAP_idx = idx;
            // lRecSize 11 is the last lEndPos, 9, plus 2.
            this.ISOMAP_tab = new stHdrOO4Otbl() {
                szTableName="ISOMAP",
                siNumCol=2,
                lRecSize=11L,
                lBufSize=14L,
                pColumn= this.ISOMAP_col,
                siNumIdx=1,
                siPrimaryIdx=0,
                pIndex= this.ISOMAP_idx};
        }
    }
}
