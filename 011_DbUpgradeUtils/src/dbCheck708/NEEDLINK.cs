/*
 * Builds a fixed description of the NEEDLINK table: five columns with their byte positions in a
 * record, one single-column primary index, and a header that ties the two lists together. The
 * constructor fills in everything, and GetTableDefn returns the header so callers reach the
 * columns and the index through pColumn and pIndex.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class NEEDLINK
    {
        public List<dbCheckShared.stHdrOO4Ocol> NEEDLINK_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> NEEDLINK_idx { get; set; }          
        public dbCheckShared.stHdrOO4Otbl NEEDLINK_tab { get; set; }
        /// <summary>
        /// Returns whatever NEEDLINK_tab holds and rebuilds nothing.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() {
            return NEEDLINK_tab;
        }
        public NEEDLINK()
        {
            // Each column starts two bytes past the previous column's lEndPos, and lEndPos =
            // lBegPos + lMaxLen. For example, NeedCode starts at 8 + 2 = 10 and ends at 10 + 7 =
            // 17.
            NEEDLINK_col = new List<dbCheckShared.stHdrOO4Ocol>{
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 1, szName = "NeedLink", siType = 2, 
                    lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 2, szName = "NeedCode", siType = 96, 
                    lPrec = 6L, lBegPos = 10L, lEndPos = 17L, lMaxLen = 7L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 3, szName = "From", siType = 96, 
                    lPrec = 7L, lBegPos = 19L, lEndPos = 27L, lMaxLen = 8L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 4, szName = "To", siType = 96, 
                    lPrec = 7L, lBegPos = 29L, lEndPos = 37L, lMaxLen = 8L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 5, szName = "MinCount", siType = 2, 
                    lPrec = 5L, lBegPos = 39L, lEndPos = 47L, lMaxLen = 8L 
                }
                
            };
            
            var lLocalIdxs = new List<dbCheckShared.stHdrOO4Oindex>();
            
                
                    // lKeyLen is the key column's lMaxLen plus two. NeedLink is 8 wide, so the key
                    // length is 10.
                    lLocalIdxs.Add(new dbCheckShared.stHdrOO4Oindex{
                        szTableName = "NEEDLINK", siIdxId = 1, szName = "NEEDLINK_PRIMARY", 
                        siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, 
                        siColIdxId = new short[] {1}
                    });
                
                
            
            NEEDLINK_idx = lLocalIdxs;        
            
            // lRecSize is the last lEndPos plus two (47 + 2 = 49). siNumCol and siNumIdx are typed
            // counts that must be kept equal to the list sizes. The lists are built first because
            // the header stores references to them; built later, pColumn and pIndex would be null.
            NEEDLINK_tab = new dbCheckShared.stHdrOO4Otbl(){
                szTableName = "NEEDLINK", siNumCol = 5, lRecSize = 49L, 
                lBufSize = 58L, pColumn = NEEDLINK_col, siNumIdx = 1, 
                siPrimaryIdx = 0, pIndex = NEEDLINK_idx 
            };
        }

    }
}
