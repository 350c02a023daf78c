/*
 * Describes the layout of one table, PATEMPLATE, as data: six column descriptors, one primary
 * index over the first column, and a table record that points at both lists. The constructor fills
 * all three properties, building the column and index lists before the table record that refers to
 * them. GetTableDefn then hands out that record; nothing here reads or changes a database.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class PATEMPLATE
    {
        /// <summary>
        /// The same list instance becomes the table's pColumn, so entries added or edited here also
        /// show through the table record.
        /// </summary>
        public List<stHdrOO4Ocol> PATEMPLATE_col { get; set; }
        public List<stHdrOO4Oindex> PATEMPLATE_idx { get; set; }
        public stHdrOO4Otbl PATEMPLATE_tab { get; set; }

        /// <summary>
        /// Returns the object built in the constructor, not a copy; changes callers make to it
        /// persist on this instance.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PATEMPLATE_tab;
        }
    
        public PATEMPLATE()
        {
            // Columns are packed in siColId order with a two-position gap between them: each
            // lBegPos is the previous lEndPos plus 2, and lMaxLen equals lEndPos minus lBegPos.
            // For example, PATEMPLATEID spans 0 to 8 (length 8), so PATEMPLATEHTML starts at 10
            // and ends at 494 (length 484).
            this.PATEMPLATE_col = new List<stHdrOO4Ocol>
                {
                     
                    new stHdrOO4Ocol {   
                                        siColId = 1,
                                        szName = "PATEMPLATEID",               
                                        siType = 2,   
                                        lPrec = 0,   
                                        lBegPos = 0,   
                                        lEndPos = 8,   
                                        lMaxLen = 8 
                                    },
                    new stHdrOO4Ocol {    
                                        siColId = 2,
                                        szName = "PATEMPLATEHTML",             
                                        siType = 112,   
                                        lPrec = 1,   
                                        lBegPos = 10,   
                                        lEndPos = 494,   
                                        lMaxLen = 484 
                                    },
                    new stHdrOO4Ocol {    
                                        siColId = 3,
                                        szName = "PATEMPLATECSS",              
                                        siType = 112,   
                                        lPrec = 1,   
                                        lBegPos = 496,   
                                        lEndPos = 980,   
                                        lMaxLen = 484 
                                    },
                    new stHdrOO4Ocol {    
                                        siColId = 4,
                                        szName = "PATEMPLATEJS",               
                                        siType = 112,   
                                        lPrec = 1,   
                                        lBegPos = 982,   
                                        lEndPos = 1466,   
                                        lMaxLen = 484 
                                    },
                    new stHdrOO4Ocol {    
                                        siColId = 5,
                                        szName = "PATEMPLATENAME",             
                                        siType = 1,   
                                        lPrec = 256,   
                                        lBegPos = 1468,   
                                        lEndPos = 1725,   
                                        lMaxLen = 257 
                                    },
                    new stHdrOO4Ocol {    
                                        siColId = 6,
                                        szName = "PATEMPLATELOGICCSS",         
                                        siType = 112,   
                                        lPrec = 1,   
                                        lBegPos = 1727,   
                                        lEndPos = 2211,   
                                        lMaxLen = 484 
                                    }
                };
    
            // Also shared by reference with the table's pIndex, so the two cannot drift apart.
            this.PATEMPLATE_idx = new List<stHdrOO4Oindex>
                {
                     
                    new stHdrOO4Oindex { 
                        // siColIdxId lists 1, the siColId of PATEMPLATEID, so the key covers that
                        // single column, matching siFldsInKey = 1.
                        szTableName = "PATEMPLATE",
                        siIdxId = 1,
                        szName = "PATEMPLATE_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 1,
                        lKeyLen = 10,
                        siColIdxId = new short[] { 1 } }
                    };
    
                // Created last so that pColumn and pIndex receive the lists already filled above.
                // siNumCol and siNumIdx repeat the list counts (6 and 1), and lRecSize 2213 is the
                // last column's lEndPos 2211 plus 2. All of these must be updated by hand whenever
                // a column or index is added.
                this.PATEMPLATE_tab = new stHdrOO4Otbl
                {
                    szTableName = "PATEMPLATE",
                    siNumCol = 6,
                    lRecSize = 2213,
                    lBufSize = 2230,
                    pColumn = this.PATEMPLATE_col,
                    siNumIdx = 1,
                    siPrimaryIdx = 0,
                    pIndex = this.PATEMPLATE_idx
                }; 
        } //   Constructor
    }
}
