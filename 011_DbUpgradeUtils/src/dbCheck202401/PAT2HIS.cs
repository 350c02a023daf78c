/*
 * Builds a literal, in-memory definition of the PAT2HIS table: fifteen column layouts, two
 * indexes, and a header that references both lists. The constructor must create the lists before
 * the header, because the header stores them in pColumn and pIndex. GetTableDefn then returns the
 * header. Unlike the single-index tables, the primary index here is not the first entry in the
 * index list.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck202401
{
    public class PAT2HIS
    {
        public List<stHdrOO4Ocol> PAT2HIS_col { get; set; }
        public List<stHdrOO4Oindex> PAT2HIS_idx { get; set; }
        public stHdrOO4Otbl PAT2HIS_tab { get; set; }

        public PAT2HIS()
        {
            // Offsets follow the same chain throughout: lEndPos is lBegPos plus lMaxLen, with a
            // two-byte gap before the next lBegPos. For siType 96, lMaxLen is lPrec plus one, so
            // LastName's 31 gives 0x20. Columns of siType 2 and 12 take 8 bytes whatever their
            // lPrec.
            PAT2HIS_col = new List<stHdrOO4Ocol>(new stHdrOO4Ocol[] {
                new stHdrOO4Ocol {siColId=1, szName="Pat2His", siType=2, lPrec=10, lBegPos=0x0 , lEndPos=0x8 , lMaxLen=0x8} ,
				new stHdrOO4Ocol {siColId=2, szName="HistoryType", siType=2, lPrec=5, lBegPos=0xa , lEndPos=0x12 , lMaxLen=0x8} ,
				new stHdrOO4Ocol {siColId=3, szName="Auto", siType=2, lPrec=10, lBegPos=0x14 , lEndPos=0x1c , lMaxLen=0x8} ,
				new stHdrOO4Ocol {siColId=4, szName="ChartId", siType=96, lPrec=15, lBegPos=0x1e , lEndPos=0x2e , lMaxLen=0x10} ,
				new stHdrOO4Ocol {siColId=5, szName="LastName", siType=96, lPrec=31, lBegPos=0x30 , lEndPos=0x50 , lMaxLen=0x20} ,
				new stHdrOO4Ocol {siColId=6, szName="FirstName", siType=96, lPrec=31, lBegPos=0x52 , lEndPos=0x72 , lMaxLen=0x20} ,
				new stHdrOO4Ocol {siColId=7, szName="MidName", siType=96, lPrec=31, lBegPos=0x74 , lEndPos=0x94 , lMaxLen=0x20} ,
				new stHdrOO4Ocol {siColId=8, szName="Status", siType=2, lPrec=10, lBegPos=0x96 , lEndPos=0x9e , lMaxLen=0x8} ,
				new stHdrOO4Ocol {siColId=9, szName="User", siType=2, lPrec=10, lBegPos=0xa0 , lEndPos=0xa8 , lMaxLen=0x8} ,
				new stHdrOO4Ocol {siColId=10, szName="PtxPId", siType=2, lPrec=10, lBegPos=0xaa , lEndPos=0xb2 , lMaxLen=0x8} ,
				new stHdrOO4Ocol {siColId=11, szName="ToothState", siType=96, lPrec=32, lBegPos=0xb4 , lEndPos=0xd5 , lMaxLen=0x21} ,
				new stHdrOO4Ocol {siColId=12, szName="PermanentState", siType=96, lPrec=32, lBegPos=0xd7 , lEndPos=0xf8 , lMaxLen=0x21} ,
				new stHdrOO4Ocol {siColId=13, szName="PrimaryState", siType=96, lPrec=32, lBegPos=0xfa , lEndPos=0x11b , lMaxLen=0x21} ,
				new stHdrOO4Ocol {siColId=14, szName="Date", siType=12, lPrec=1, lBegPos=0x11d , lEndPos=0x125 , lMaxLen=0x8} ,
				new stHdrOO4Ocol {siColId=15, szName="StationId", siType=2, lPrec=10, lBegPos=0x127 , lEndPos=0x12f , lMaxLen=0x8} ,
            });
            // These arrays hold one-based siColId values. { 3 } keys the non-unique PAT2HIS_AUTO
            // index on Auto, and { 1 } keys PAT2HIS_PRIMARY on Pat2His. Each key has an lKeyLen of
            // 8 plus 2.
            short[] aiPAT2HIS_idx_1_cols = new short[] { 3 };
			short[] aiPAT2HIS_idx_2_cols = new short[] { 1 };
			PAT2HIS_idx = new List<stHdrOO4Oindex>(new stHdrOO4Oindex[] {
                new stHdrOO4Oindex{szTableName="PAT2HIS" , siIdxId=1 , szName="PAT2HIS_AUTO" , siPrimary=0 , siUnique=0 , siFldsInKey=1 , lKeyLen=0xa , siColIdxId=aiPAT2HIS_idx_1_cols},
				new stHdrOO4Oindex{szTableName="PAT2HIS" , siIdxId=2 , szName="PAT2HIS_PRIMARY" , siPrimary=1 , siUnique=1 , siFldsInKey=1 , lKeyLen=0xa , siColIdxId=aiPAT2HIS_idx_2_cols},
            });
            // siPrimaryIdx is a zero-based position in PAT2HIS_idx, so 1 selects PAT2HIS_PRIMARY,
            // whose siIdxId is 2. Reordering the index list means updating this value. lRecSize
            // 305 is StationId's lEndPos, 0x12f (303), plus 2.
            PAT2HIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PAT2HIS",
                siNumCol = 15,
                lRecSize = 305,
                lBufSize = 354,
                pColumn = PAT2HIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PAT2HIS_idx,

            };
        }

        /// <summary>
        /// Returns whatever PAT2HIS_tab holds, which can differ from the constructor's header if
        /// the public setter has been used since.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return (PAT2HIS_tab);
        }
    };
}
