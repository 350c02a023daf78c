/*
 * Builds an in-memory definition of the ATDISPL table in the constructor. The definition has three
 * integer columns, one unique primary index on AtDisplay, and a table descriptor that refers to
 * both lists. GetTableDefn returns that descriptor, so it is complete only after construction has
 * filled all three properties.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck711
{
    public class ATDISPL
    {
        /// <summary>
        /// Column descriptors in siColId order; ATDISPL_tab.siNumCol repeats their count of three.
        /// </summary>
        public List<stHdrOO4Ocol> ATDISPL_col { get; set; }

        public List<stHdrOO4Oindex> ATDISPL_idx { get; set; }    

        public stHdrOO4Otbl ATDISPL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ATDISPL_tab;
        }

        public ATDISPL()
        {
            ATDISPL_col = new List<stHdrOO4Ocol>
            {
                new ()
                {
                    // In each column, lEndPos is lBegPos plus lMaxLen. The next column starts two
                    // positions later, so AtDisplay spans 0 to 8 and ModuleID starts at 10.
                    siColId=1,
                    szName=@"AtDisplay",
                    siType=2,
                    lPrec=10,
                    lBegPos=0,
                    lEndPos=8,
                    lMaxLen=8,

                },
                new ()
                {
                    siColId=2,
                    szName=@"ModuleID",
                    siType=2,
                    lPrec=5,
                    lBegPos=10,
                    lEndPos=18,
                    lMaxLen=8,

                },
                new ()
                {
                    siColId=3,
                    szName=@"AtTab",
                    siType=2,
                    lPrec=10,
                    lBegPos=20,
                    lEndPos=28,
                    lMaxLen=8,

                },
            };

            ATDISPL_idx = new List<stHdrOO4Oindex>
            {
                new()
                {
                    // lKeyLen 10 is the key column's lMaxLen of 8 plus two.
                    szTableName=@"ATDISPL",
                    siIdxId=1,
                    szName=@"ATDISPL_PRIMARY",
                    siPrimary=1,
                    siUnique=1,
                    siFldsInKey=1,
                    lKeyLen=10,
                    siColIdxId = new short[] {1,},

                },
            };

            // Built last because pColumn and pIndex take the list references at this point; built
            // any earlier, they would be null. lRecSize 30 is AtTab's lEndPos 28 plus two.
            ATDISPL_tab = new stHdrOO4Otbl()
            {
                szTableName=@"ATDISPL",
                siNumCol=3,
                lRecSize=30,
                lBufSize=42,
                pColumn=ATDISPL_col,
                siNumIdx=1,
                siPrimaryIdx=0,
                pIndex=ATDISPL_idx,
            };
        }
    }       
}
