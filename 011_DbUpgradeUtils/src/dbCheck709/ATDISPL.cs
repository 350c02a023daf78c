/*
 * Describes the stored layout of the ATDISPL table as fixed data. The constructor builds three
 * column entries, then one primary index over column 1, then a table header that points at both
 * lists. GetTableDefn returns that header. No values are computed at run time, so the literal
 * offsets, sizes and counts must agree with one another by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class ATDISPL
    {
        public List<stHdrOO4Ocol> ATDISPL_col { get; set; }
        public List<stHdrOO4Oindex> ATDISPL_idx { get; set; }
        public stHdrOO4Otbl         ATDISPL_tab { get; set; }

        // return the table definition
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the header the constructor built, or whatever a caller later assigned
            // through the public setter.
            return this.ATDISPL_tab;
        }

        /// <summary>
        /// The lists are built before the header because the header's pColumn and pIndex read these
        /// two properties, which would still be null if the header came first.
        /// </summary>
        public ATDISPL()
        {
            // ATDISPL columns
            this.ATDISPL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{
                    // A column's lEndPos minus lBegPos equals its lMaxLen, and each next column
                    // starts two past the previous end: 0–8, 10–18, 20–28. lRecSize 30 is the last
                    // end plus two.
                    siColId    =    1,
                    szName     =    "AtDisplay",
                    siType     =    2,
                    lPrec      =    10,
                    lBegPos    =    0 ,
                    lEndPos    =    8 ,
                    lMaxLen    =    8
                },
                new stHdrOO4Ocol{
                    siColId    =  2,
                    szName     =  "ModuleID",
                    siType     =  2,
                    lPrec      =  5,
                    lBegPos    =  10,
                    lEndPos    =  18,
                    lMaxLen    =  8
                },
                new stHdrOO4Ocol{
                    siColId    =  3,
                    szName     =  "AtTab",
                    siType     =  2,
                    lPrec      =  10,
                    lBegPos    =  20,
                    lEndPos    =  28,
                    lMaxLen    =  8
                }
            };

            // ATDISPL index
            this.ATDISPL_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                    // siColIdxId lists siColId values, not list positions. lKeyLen 10 is column
                    // 1's lMaxLen 8 plus two.
                    szTableName  =  "ATDISPL",
                    siIdxId      =  1      ,
                    szName       =  "ATDISPL_PRIMARY"  ,
                    siPrimary    =  1      ,
                    siUnique     =  1      ,
                    siFldsInKey  =  1      ,
                    lKeyLen      =  10 ,
                    siColIdxId   =  new short [] { 1    } // Utilized columns
                }

            };

            // ATDISPL table
            this.ATDISPL_tab = new stHdrOO4Otbl() 
            {
                szTableName    =  "ATDISPL",
                siNumCol       =  3,
                lRecSize       =  30,
                lBufSize       =  42,
                pColumn        =  this.ATDISPL_col,
                siNumIdx       =  1,
                siPrimaryIdx   =  0,
                pIndex         =  this.ATDISPL_idx
            };

        }

    }
}
