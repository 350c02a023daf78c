/*
 * Builds the fixed definition of the VACASETH table in its constructor: 28 column descriptors, two
 * indexes and a table descriptor holding both lists, which GetTableDefn returns. The columns
 * repeat VACASET's 27 in the same order behind a new first column, VacaSetH. VacaSet, the first
 * column of VACASET, becomes column 2 here. The two class definitions are separate literals, so
 * nothing keeps them in step.
 */
namespace DbUpgradeUtils.dbCheck202401
{
    using System;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;
    
    public class VACASETH
    {
        public List<stHdrOO4Ocol> VACASETH_col { get; set; }
        
        public List<stHdrOO4Oindex> VACASETH_idx { get; set; }

        public stHdrOO4Otbl VACASETH_tab { get; set; }

        /// <summary>
        /// Returns the descriptor assembled by the constructor, or whatever other code has since
        /// stored through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return VACASETH_tab;
        }

        public VACASETH()
        {
            // Because VacaSetH takes positions 0 to 8, every later column sits 10 positions
            // further on than its VACASET twin and has a siColId one higher. For example, Provider
            // is column 4 at 30 to 41 here, against column 3 at 20 to 31 there. Edits to a shared
            // column must be made in both tables by hand.
            VACASETH_col = new List<stHdrOO4Ocol>()
          {
            new stHdrOO4Ocol() {siColId=1, szName="VacaSetH", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
            new stHdrOO4Ocol() {siColId=2, szName="VacaSet", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
            new stHdrOO4Ocol() {siColId=3, szName="Type", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8 },
            new stHdrOO4Ocol() {siColId=4, szName="Provider", siType=96, lPrec=10, lBegPos=30, lEndPos=41, lMaxLen=11 },
            new stHdrOO4Ocol() {siColId=5, szName="User", siType=2, lPrec=10, lBegPos=43, lEndPos=51, lMaxLen=8 },
            new stHdrOO4Ocol() {siColId=6, szName="Description", siType=1, lPrec=30, lBegPos=53, lEndPos=84, lMaxLen=31 },
            new stHdrOO4Ocol() {siColId=7, szName="DisplayDesc", siType=1, lPrec=30, lBegPos=86, lEndPos=117, lMaxLen=31 },
            new stHdrOO4Ocol() {siColId=8, szName="StartDate", siType=12, lPrec=1, lBegPos=119, lEndPos=127, lMaxLen=8 },
            new stHdrOO4Ocol() {siColId=9, szName="EndDate", siType=12, lPrec=1, lBegPos=129, lEndPos=137, lMaxLen=8 },
            new stHdrOO4Ocol() {siColId=10, szName="StartTime", siType=2, lPrec=10, lBegPos=139, lEndPos=147, lMaxLen=8 },
            new stHdrOO4Ocol() {siColId=11, szName="EndTime", siType=2, lPrec=10, lBegPos=149, lEndPos=157, lMaxLen=8 },
            new stHdrOO4Ocol() {siColId=12, szName="Cycle", siType=2, lPrec=5, lBegPos=159, lEndPos=167, lMaxLen=8 },
            new stHdrOO4Ocol() {siColId=13, szName="CycleStart", siType=12, lPrec=1, lBegPos=169, lEndPos=177, lMaxLen=8 },
            new stHdrOO4Ocol() {siColId=14, szName="Monday", siType=2, lPrec=5, lBegPos=179, lEndPos=187, lMaxLen=8 },
            new stHdrOO4Ocol() {siColId=15, szName="Tuesday", siType=2, lPrec=5, lBegPos=189, lEndPos=197, lMaxLen=8 },
            new stHdrOO4Ocol() {siColId=16, szName="Wednesday", siType=2, lPrec=5, lBegPos=199, lEndPos=207, lMaxLen=8 },
            new stHdrOO4Ocol() {siColId=17, szName="Thursday", siType=2, lPrec=5, lBegPos=209, lEndPos=217, lMaxLen=8 },
            new stHdrOO4Ocol() {siColId=18, szName="Friday", siType=2, lPrec=5, lBegPos=219, lEndPos=227, lMaxLen=8 },
            new stHdrOO4Ocol() {siColId=19, szName="Saturday", siType=2, lPrec=5, lBegPos=229, lEndPos=237, lMaxLen=8 },
            new stHdrOO4Ocol() {siColId=20, szName="Sunday", siType=2, lPrec=5, lBegPos=239, lEndPos=247, lMaxLen=8 },
            new stHdrOO4Ocol() {siColId=21, szName="Imported", siType=2, lPrec=5, lBegPos=249, lEndPos=257, lMaxLen=8 },
            new stHdrOO4Ocol() {siColId=22, szName="Deleted", siType=2, lPrec=5, lBegPos=259, lEndPos=267, lMaxLen=8 },
            new stHdrOO4Ocol() {siColId=23, szName="Audit", siType=2, lPrec=10, lBegPos=269, lEndPos=277, lMaxLen=8 },
            new stHdrOO4Ocol() {siColId=24, szName="Color", siType=2, lPrec=10, lBegPos=279, lEndPos=287, lMaxLen=8 },
            new stHdrOO4Ocol() {siColId=25, szName="CycleType", siType=2, lPrec=5, lBegPos=289, lEndPos=297, lMaxLen=8 },
            new stHdrOO4Ocol() {siColId=26, szName="CycleFrq", siType=2, lPrec=5, lBegPos=299, lEndPos=307, lMaxLen=8 },
            new stHdrOO4Ocol() {siColId=27, szName="IsBreak", siType=2, lPrec=5, lBegPos=309, lEndPos=317, lMaxLen=8 },
            new stHdrOO4Ocol() {siColId=28, szName="AvailableClinic", siType=2, lPrec=10, lBegPos=319, lEndPos=327, lMaxLen=8 },
          };
            // Here the primary index is listed second. VACASETH_ID, a non-unique one-column key on
            // VacaSet (column 2), comes first. Both keys have lKeyLen 8 + 2 = 10. Reordering these
            // entries changes which position siPrimaryIdx must name.
            VACASETH_idx = new List<stHdrOO4Oindex>()
          {
            new stHdrOO4Oindex() { szTableName="VACASETH",siIdxId=1,  szName="VACASETH_ID", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId= new short[] {2} },
            new stHdrOO4Oindex() { szTableName="VACASETH",siIdxId=2,  szName="VACASETH_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId= new short[] {1} }
          };
            // siPrimaryIdx is 1 because it is the zero-based list position of VACASETH_PRIMARY,
            // not its siIdxId of 2. lRecSize 329 is the last lEndPos (327) plus 2, and the counts
            // 28 and 2 must match the lists above.
            VACASETH_tab = new stHdrOO4Otbl() { szTableName = "VACASETH", siNumCol = 28, lRecSize = 329L, lBufSize = 482L, pColumn = VACASETH_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = VACASETH_idx };
        }
    }
}
