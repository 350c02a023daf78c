/*
 * Builds an in-memory layout of the DRAPPTCD table: fifteen column descriptors with byte offsets
 * and lengths, a primary index over the first two columns, and a header that points at both lists.
 * The constructor fills in the columns first, then the index list, then the header, because the
 * header takes the list references as they are when it is built. Callers read the result through
 * GetTableDefn.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck710
{
    public class DRAPPTCD
    {
        /// <summary>
        /// Each entry's lEndPos equals lBegPos plus lMaxLen, and the next column begins two bytes
        /// later; ApptCode spans 0 to 16, so Provider begins at 18.
        /// </summary>
        public List<stHdrOO4Ocol> DRAPPTCD_col { get; set; }
        public List<stHdrOO4Oindex> DRAPPTCD_idx { get; set; }
        public stHdrOO4Otbl DRAPPTCD_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.DRAPPTCD_tab;
        }
        public DRAPPTCD()
        {
            // Type-2 columns take lMaxLen 8 whatever their lPrec, so Unit0 through
            // PrimaryExclusive sit ten bytes apart, from offset 31 up to 151.
            DRAPPTCD_col = new List<stHdrOO4Ocol>( )
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "ApptCode", siType = 96, lPrec = 15, lBegPos = 0, lEndPos = 16, lMaxLen = 16 },
                new stHdrOO4Ocol{ siColId = 2, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 18, lEndPos = 29, lMaxLen = 11 },
                new stHdrOO4Ocol{ siColId = 3, szName = "Unit0", siType = 2, lPrec = 10, lBegPos = 31, lEndPos = 39, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 4, szName = "Unit1", siType = 2, lPrec = 10, lBegPos = 41, lEndPos = 49, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 5, szName = "Unit2", siType = 2, lPrec = 10, lBegPos = 51, lEndPos = 59, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 6, szName = "Unit3", siType = 2, lPrec = 10, lBegPos = 61, lEndPos = 69, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 7, szName = "Unit4", siType = 2, lPrec = 10, lBegPos = 71, lEndPos = 79, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 8, szName = "Unit5", siType = 2, lPrec = 10, lBegPos = 81, lEndPos = 89, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 9, szName = "Time0", siType = 2, lPrec = 10, lBegPos = 91, lEndPos = 99, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 10, szName = "Time1", siType = 2, lPrec = 10, lBegPos = 101, lEndPos = 109, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 11, szName = "Time2", siType = 2, lPrec = 10, lBegPos = 111, lEndPos = 119, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 12, szName = "Time3", siType = 2, lPrec = 10, lBegPos = 121, lEndPos = 129, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 13, szName = "Time4", siType = 2, lPrec = 10, lBegPos = 131, lEndPos = 139, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 14, szName = "Time5", siType = 2, lPrec = 10, lBegPos = 141, lEndPos = 149, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 15, szName = "PrimaryExclusive", siType = 2, lPrec = 5, lBegPos = 151, lEndPos = 159, lMaxLen = 8 }
            }
            ;
            
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            {
                // lKeyLen adds two bytes to each key column's lMaxLen: (16 + 2) + (11 + 2) = 31.
                // siColIdxId lists siColId values, and siFldsInKey repeats its length.
                indexList.Add(new stHdrOO4Oindex
                { 
                    szTableName = "DRAPPTCD",
                    siIdxId = 1,
                    szName = "DRAPPTCD_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 31,
                    siColIdxId = new short[] { 1, 2 }
                });
                
                // The header below reads DRAPPTCD_idx, so this assignment has to run first, or
                // pIndex would be null.
                DRAPPTCD_idx = indexList;
            }
            
            // siNumCol and lRecSize (last lEndPos 159 plus 2 gives 161) are set by hand and must
            // change with the column list. pColumn and pIndex share the property lists, so edits
            // to those lists show through the header, but assigning a new list to a property later
            // does not.
            DRAPPTCD_tab = new stHdrOO4Otbl()
            {
                szTableName  = "DRAPPTCD",
                siNumCol     = 15,
                lRecSize     = 161,
                lBufSize     = 242,
                pColumn      = this.DRAPPTCD_col,
                siNumIdx     = 1,
                siPrimaryIdx = 0,
                pIndex       = this.DRAPPTCD_idx
            }
            ;
        }
    }
}
