/*
 * Defines the ATSECT table shape: four columns, including a Description column with siType 1, and
 * a single unique primary index on AtSect. The constructor fills the column list, then the index
 * list, then a table descriptor that holds references to both lists. GetTableDefn returns that
 * same descriptor object.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheck711;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck711
{
    public class ATSECT
    {
        public List<stHdrOO4Ocol> ATSECT_col { get; set; }

        /// <summary>
        /// Each siColIdxId entry names a siColId value, not a list position, so {1} is AtSect.
        /// </summary>
        public List<stHdrOO4Oindex> ATSECT_idx { get; set; }    

        public stHdrOO4Otbl ATSECT_tab { get; set; }

        /// <summary>
        /// Returns the stored descriptor itself, not a copy, so a change to it or to its lists is
        /// seen by every holder of it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ATSECT_tab;
        }

        public ATSECT()
        {
            ATSECT_col = new List<stHdrOO4Ocol>()
            {
                new ()
                {
                    // The Description column follows the text-column rule: lMaxLen 21 is lPrec 20
                    // plus one. It spans 20 to 41, which pushes Inactive to 43.
                    siColId=1,
                    szName=@"AtSect",
                    siType=2,
                    lPrec=10,
                    lBegPos=0,
                    lEndPos=8,
                    lMaxLen=8,

                },
                new ()
                {
                    siColId=2,
                    szName=@"Order",
                    siType=2,
                    lPrec=5,
                    lBegPos=10,
                    lEndPos=18,
                    lMaxLen=8,

                },
                new ()
                {
                    siColId=3,
                    szName=@"Description",
                    siType=1,
                    lPrec=20,
                    lBegPos=20,
                    lEndPos=41,
                    lMaxLen=21,

                },
                new ()
                {
                    siColId=4,
                    szName=@"Inactive",
                    siType=2,
                    lPrec=5,
                    lBegPos=43,
                    lEndPos=51,
                    lMaxLen=8,

                },
            };

            ATSECT_idx = new List<stHdrOO4Oindex>
            {
                new()
                {
                    // lKeyLen 10 is AtSect's lMaxLen of 8 plus two, the same two-position step
                    // used between columns.
                    szTableName=@"ATSECT",
                    siIdxId=1,
                    szName=@"ATSECT_PRIMARY",
                    siPrimary=1,
                    siUnique=1,
                    siFldsInKey=1,
                    lKeyLen=10,
                    siColIdxId = new short[] {1,},

                },
            };

            // siPrimaryIdx 0 is the zero-based list position of ATSECT_PRIMARY. lRecSize 53 is
            // Inactive's lEndPos 51 plus two.
            ATSECT_tab = new stHdrOO4Otbl()
            {
                szTableName=@"ATSECT",
                siNumCol=4,
                lRecSize=53,
                lBufSize=66,
                pColumn=ATSECT_col,
                siNumIdx=1,
                siPrimaryIdx=0,
                pIndex=ATSECT_idx,
            };
        }
    }       
}
