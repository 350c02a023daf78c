/*
 * Describes the ATTAB table: seven columns and two indexes. One index is non-unique on AtSect; the
 * other is the unique primary index on AtTab. The constructor must build the column and index
 * lists before the table descriptor, because the descriptor keeps references to them. GetTableDefn
 * then returns that descriptor unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck711
{
    public class ATTAB
    {
        /// <summary>
        /// Holds the seven column descriptors in siColId order 1 to 7. ATTAB_tab.siNumCol repeats
        /// this count and is not computed from it, so adding a column means updating both.
        /// </summary>
        public List<stHdrOO4Ocol> ATTAB_col { get; set; }

        /// <summary>
        /// siColIdxId entries are siColId values, not list positions, so ATTAB_ATSECT's {2} is the
        /// AtSect column.
        /// </summary>
        public List<stHdrOO4Oindex> ATTAB_idx { get; set; }    

        public stHdrOO4Otbl ATTAB_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ATTAB_tab;
        }

        public ATTAB()
        {
            // Each siType 2 column gets lMaxLen 8 whether lPrec is 5 or 10, which gives each one a
            // ten-position slot. The 21-long Description at 30 to 51 breaks that pattern, so Type
            // starts at 53 and AvailablePa ends at 81.
            ATTAB_col = new List<stHdrOO4Ocol>
            {
                new ()
                {
                    siColId=1,
                    szName=@"AtTab",
                    siType=2,
                    lPrec=10,
                    lBegPos=0,
                    lEndPos=8,
                    lMaxLen=8,

                },
                new ()
                {
                    siColId=2,
                    szName=@"AtSect",
                    siType=2,
                    lPrec=10,
                    lBegPos=10,
                    lEndPos=18,
                    lMaxLen=8,

                },
                new ()
                {
                    siColId=3,
                    szName=@"Order",
                    siType=2,
                    lPrec=5,
                    lBegPos=20,
                    lEndPos=28,
                    lMaxLen=8,

                },
                new ()
                {
                    siColId=4,
                    szName=@"Description",
                    siType=1,
                    lPrec=20,
                    lBegPos=30,
                    lEndPos=51,
                    lMaxLen=21,

                },
                new ()
                {
                    siColId=5,
                    szName=@"Type",
                    siType=2,
                    lPrec=5,
                    lBegPos=53,
                    lEndPos=61,
                    lMaxLen=8,

                },
                new ()
                {
                    siColId=6,
                    szName=@"Inactive",
                    siType=2,
                    lPrec=5,
                    lBegPos=63,
                    lEndPos=71,
                    lMaxLen=8,

                },
                new ()
                {
                    siColId=7,
                    szName=@"AvailablePa",
                    siType=2,
                    lPrec=5,
                    lBegPos=73,
                    lEndPos=81,
                    lMaxLen=8,

                },
            };

            ATTAB_idx = new List<stHdrOO4Oindex>
            {
                new()
                {
                    // Because this index is non-unique, many rows may share one AtSect value. Its
                    // lKeyLen 10 is AtSect's lMaxLen 8 plus two.
                    szTableName=@"ATTAB",
                    siIdxId=1,
                    szName=@"ATTAB_ATSECT",
                    siPrimary=0,
                    siUnique=0,
                    siFldsInKey=1,
                    lKeyLen=10,
                    siColIdxId = new short[] {2,},

                },
                new()
                {
                    szTableName=@"ATTAB",
                    siIdxId=2,
                    szName=@"ATTAB_PRIMARY",
                    siPrimary=1,
                    siUnique=1,
                    siFldsInKey=1,
                    lKeyLen=10,
                    siColIdxId = new short[] {1,},

                },
            };

            // siPrimaryIdx 1 is zero-based: ATTAB_PRIMARY has siIdxId 2 and sits second in
            // ATTAB_idx, so reordering the list must also change this value. lRecSize 83 is
            // AvailablePa's lEndPos 81 plus two.
            ATTAB_tab = new stHdrOO4Otbl()
            {
                szTableName=@"ATTAB",
                siNumCol=7,
                lRecSize=83,
                lBufSize=114,
                pColumn=ATTAB_col,
                siNumIdx=2,
                siPrimaryIdx=1,
                pIndex=ATTAB_idx,
            };
        }
    }       
}
