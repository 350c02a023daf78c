/*
 * Builds a literal, in-memory definition of the PATACCES table: seven column layouts, one
 * two-column primary index, and a header that references both lists. The constructor fills them in
 * that order, and GetTableDefn returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck202401
{
    public class PATACCES
    {
        public List<stHdrOO4Ocol> PATACCES_col { get; set; }
        public List<stHdrOO4Oindex> PATACCES_idx { get; set; }
        public stHdrOO4Otbl PATACCES_tab { get; set; }

        public PATACCES()
        {
            // PatType, with siType 96 and lPrec 6, takes lMaxLen 7. Every later column takes 8
            // bytes and starts two bytes after the previous lEndPos.
            PATACCES_col = new List<stHdrOO4Ocol>(new stHdrOO4Ocol[] {
                new stHdrOO4Ocol {siColId=1, szName="PatType", siType=96, lPrec=6, lBegPos=0x0 , lEndPos=0x7 , lMaxLen=0x7} ,
				new stHdrOO4Ocol {siColId=2, szName="SLevel", siType=2, lPrec=10, lBegPos=0x9 , lEndPos=0x11 , lMaxLen=0x8} ,
				new stHdrOO4Ocol {siColId=3, szName="Patients", siType=2, lPrec=5, lBegPos=0x13 , lEndPos=0x1b , lMaxLen=0x8} ,
				new stHdrOO4Ocol {siColId=4, szName="AddTxs", siType=2, lPrec=5, lBegPos=0x1d , lEndPos=0x25 , lMaxLen=0x8} ,
				new stHdrOO4Ocol {siColId=5, szName="MultiProcedure", siType=2, lPrec=5, lBegPos=0x27 , lEndPos=0x2f , lMaxLen=0x8} ,
				new stHdrOO4Ocol {siColId=6, szName="AddFees", siType=2, lPrec=5, lBegPos=0x31 , lEndPos=0x39 , lMaxLen=0x8} ,
				new stHdrOO4Ocol {siColId=7, szName="Reporting", siType=2, lPrec=5, lBegPos=0x3b , lEndPos=0x43 , lMaxLen=0x8} ,
            });
            // The key spans siColId 1 and 2. Its lKeyLen 0x13 (19) adds each key column's lMaxLen
            // plus 2: PatType 7+2 and SLevel 8+2.
            PATACCES_idx = new List<stHdrOO4Oindex>(new stHdrOO4Oindex[] {
                new stHdrOO4Oindex{szTableName="PATACCES" , siIdxId=1 , szName="PATACCES_PRIMARY" , siPrimary=1 , siUnique=1 , siFldsInKey=2 , lKeyLen=0x13 , siColIdxId=new short[] { 1, 2 } },
            });
            // lRecSize 69 is the last lEndPos, 0x43 (67), plus 2. Adding a column needs siNumCol
            // and lRecSize raised to match.
            PATACCES_tab = new stHdrOO4Otbl
            {
                szTableName = "PATACCES",
                siNumCol = 7,
                lRecSize = 69,
                lBufSize = 106,
                pColumn = PATACCES_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PATACCES_idx,
            };
        }
        public stHdrOO4Otbl GetTableDefn()
        {
            return (PATACCES_tab);
        }
    };
}
