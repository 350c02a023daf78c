/*
 * Builds a literal, in-memory definition of the PAPASRES table: ten column layouts, one
 * primary-key index, and a header that ties them together with counts and sizes. The constructor
 * fills the columns first, then the index, then the header that references both lists.
 * GetTableDefn returns that header. The literals are not computed from one another, so they must
 * be kept consistent by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck202401
{
    public class PAPASRES
    {
        public List<stHdrOO4Ocol> PAPASRES_col { get; set; }
        public List<stHdrOO4Oindex> PAPASRES_idx { get; set; }
        public stHdrOO4Otbl PAPASRES_tab { get; set; }

        public PAPASRES()
        {
            // Each lEndPos is lBegPos plus lMaxLen, and the next column starts two bytes after
            // that. For example, PasResId spans 0x0 to 0x8 and PatientId starts at 0xa, so
            // resizing one column shifts every later offset. For siType 1 and 96, lMaxLen is lPrec
            // plus one: 100 gives 0x65.
            PAPASRES_col = new List<stHdrOO4Ocol>(new stHdrOO4Ocol[] {
                new stHdrOO4Ocol {siColId=1, szName="PasResId", siType=2, lPrec=10, lBegPos=0x0 , lEndPos=0x8 , lMaxLen=0x8} ,
				new stHdrOO4Ocol {siColId=2, szName="PatientId", siType=2, lPrec=10, lBegPos=0xa , lEndPos=0x12 , lMaxLen=0x8} ,
				new stHdrOO4Ocol {siColId=3, szName="UserName", siType=1, lPrec=100, lBegPos=0x14 , lEndPos=0x79 , lMaxLen=0x65} ,
				new stHdrOO4Ocol {siColId=4, szName="First", siType=96, lPrec=30, lBegPos=0x7b , lEndPos=0x9a , lMaxLen=0x1f} ,
				new stHdrOO4Ocol {siColId=5, szName="Birth", siType=12, lPrec=1, lBegPos=0x9c , lEndPos=0xa4 , lMaxLen=0x8} ,
				new stHdrOO4Ocol {siColId=6, szName="Email", siType=1, lPrec=100, lBegPos=0xa6 , lEndPos=0x10b , lMaxLen=0x65} ,
				new stHdrOO4Ocol {siColId=7, szName="RequestDateTime", siType=12, lPrec=1, lBegPos=0x10d , lEndPos=0x115 , lMaxLen=0x8} ,
				new stHdrOO4Ocol {siColId=8, szName="ExpiryDateTime", siType=12, lPrec=1, lBegPos=0x117 , lEndPos=0x11f , lMaxLen=0x8} ,
				new stHdrOO4Ocol {siColId=9, szName="Error", siType=2, lPrec=5, lBegPos=0x121 , lEndPos=0x129 , lMaxLen=0x8} ,
				new stHdrOO4Ocol {siColId=10, szName="ProcessType", siType=2, lPrec=5, lBegPos=0x12b , lEndPos=0x133 , lMaxLen=0x8} ,
            });
            // The array holds one-based siColId values, so { 1 } keys on PasResId. lKeyLen 0xa is
            // that column's lMaxLen of 8 plus 2.
            short[] aiPAPASRES_idx_1_cols = new short[] { 1 };
            PAPASRES_idx = new List<stHdrOO4Oindex>(new stHdrOO4Oindex[] {
                new stHdrOO4Oindex{szTableName="PAPASRES" , siIdxId=1 , szName="PAPASRES_PK" , siPrimary=1 , siUnique=1 , siFldsInKey=1 , lKeyLen=0xa , siColIdxId=aiPAPASRES_idx_1_cols},
            });
            // lRecSize 309 is the last lEndPos, 0x133 (307), plus 2. siNumCol and siNumIdx repeat
            // the list counts rather than reading them.
            PAPASRES_tab = new stHdrOO4Otbl
            {
                szTableName = "PAPASRES",
                siNumCol = 10,
                lRecSize = 309,
                lBufSize = 346,
                pColumn = PAPASRES_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PAPASRES_idx,

            };
        }
        public stHdrOO4Otbl GetTableDefn()
        {
            return (PAPASRES_tab);
        }
    };
}
