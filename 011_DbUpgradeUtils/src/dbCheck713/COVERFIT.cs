/*
 * Builds an in-memory description of the COVERFIT table: two columns with their byte spans in a
 * record, one unique two-column primary index, and a table header tying them together. The
 * constructor fills everything, and GetTableDefn then returns that header, whose pColumn and
 * pIndex point at the same lists as the column and index properties.
 */
namespace DbUpgradeUtils.dbCheck713
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class COVERFIT
    {
        public List<stHdrOO4Ocol> COVERFIT_col { get; set; }
        public List<stHdrOO4Oindex> COVERFIT_idx { get; set; }
        public stHdrOO4Otbl COVERFIT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return COVERFIT_tab;
        }
        public COVERFIT() {
            COVERFIT_col = new List<stHdrOO4Ocol>()
            {
               new stHdrOO4Ocol() { siColId=1, szName="CoverFrq", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
               new stHdrOO4Ocol() { siColId=2, szName="Procedure", siType=96, lPrec=7, lBegPos=10, lEndPos=18, lMaxLen=8 }
            };
            COVERFIT_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() { szTableName="COVERFIT",siIdxId=1,szName="COVERFIT_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=20,
                                       siColIdxId= new short[] { 1, 2 }},
            };
            // lRecSize 20 is the last column's lEndPos of 18 plus 2, and siPrimaryIdx 0 picks the
            // only index entry.
            COVERFIT_tab = new stHdrOO4Otbl() { szTableName="COVERFIT", siNumCol=2,lRecSize=20, lBufSize=22, pColumn=COVERFIT_col,siNumIdx=1, siPrimaryIdx=0, pIndex=COVERFIT_idx };
        }
    }
}
