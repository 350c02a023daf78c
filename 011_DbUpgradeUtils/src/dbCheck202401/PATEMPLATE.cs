/*
 * Builds a literal, in-memory definition of the PATEMPLATE table: six column layouts, one primary
 * index on the first column, and a header that references both lists. GetTableDefn returns that
 * header after the constructor has filled everything.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck202401
{
    public class PATEMPLATE
    {
        public List<stHdrOO4Ocol> PATEMPLATE_col { get; set; }
        public List<stHdrOO4Oindex> PATEMPLATE_idx { get; set; }
        public stHdrOO4Otbl PATEMPLATE_tab { get; set; }

        public PATEMPLATE()
        {
            // The four siType 112 columns each have lPrec 1 and a fixed lMaxLen of 0x1e4 (484).
            // PATEMPLATENAME, with siType 1 and lPrec 256, takes 0x101 (257). Offsets still chain
            // with a two-byte gap between columns.
            PATEMPLATE_col = new List<stHdrOO4Ocol>(new stHdrOO4Ocol[] {
                new stHdrOO4Ocol {siColId=1, szName="PATEMPLATEID", siType=2, lPrec=0, lBegPos=0x0 , lEndPos=0x8 , lMaxLen=0x8} ,
				new stHdrOO4Ocol {siColId=2, szName="PATEMPLATEHTML", siType=112, lPrec=1, lBegPos=0xa , lEndPos=0x1ee , lMaxLen=0x1e4} ,
				new stHdrOO4Ocol {siColId=3, szName="PATEMPLATECSS", siType=112, lPrec=1, lBegPos=0x1f0 , lEndPos=0x3d4 , lMaxLen=0x1e4} ,
				new stHdrOO4Ocol {siColId=4, szName="PATEMPLATEJS", siType=112, lPrec=1, lBegPos=0x3d6 , lEndPos=0x5ba , lMaxLen=0x1e4} ,
				new stHdrOO4Ocol {siColId=5, szName="PATEMPLATENAME", siType=1, lPrec=256, lBegPos=0x5bc , lEndPos=0x6bd , lMaxLen=0x101} ,
				new stHdrOO4Ocol {siColId=6, szName="PATEMPLATELOGICCSS", siType=112, lPrec=1, lBegPos=0x6bf , lEndPos=0x8a3 , lMaxLen=0x1e4} ,
            });
            // Keys on siColId 1, PATEMPLATEID. lKeyLen 0xa is its lMaxLen of 8 plus 2.
            PATEMPLATE_idx = new List<stHdrOO4Oindex>(new stHdrOO4Oindex[] {
                new stHdrOO4Oindex{szTableName="PATEMPLATE" , siIdxId=1 , szName="PATEMPLATE_PRIMARY" , siPrimary=1 , siUnique=1 , siFldsInKey=1 , lKeyLen=0xa , siColIdxId=new short[] { 1 } },
            });
            // lRecSize 2213 is the last lEndPos, 0x8a3 (2211), plus 2. lBufSize is an independent
            // literal and is not derived from it here.
            PATEMPLATE_tab = new stHdrOO4Otbl
            {
                szTableName = "PATEMPLATE",
                siNumCol = 6,
                lRecSize = 2213,
                lBufSize = 2230,
                pColumn = PATEMPLATE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PATEMPLATE_idx,
            };
        }
        public stHdrOO4Otbl GetTableDefn()
        {
            return (PATEMPLATE_tab);
        }
    };
}
