/*
 * Builds the NEEDSTS table description: six columns in a packed record, keyed by a unique primary
 * index on Code. The constructor fills the column list, then a one-entry index list, then a header
 * that refers to both. GetTableDefn returns the header for callers that check or compare table
 * layouts.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class NEEDSTS
    {
        public List<dbCheckShared.stHdrOO4Ocol> NEEDSTS_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> NEEDSTS_idx { get; set; }          
        public dbCheckShared.stHdrOO4Otbl NEEDSTS_tab { get; set; }
        /// <summary>
        /// Returns the header held in NEEDSTS_tab, as built or as later reassigned.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() {
            return NEEDSTS_tab;
        }
        public NEEDSTS()
        {
            // Code is 6 long with one extra byte, so lMaxLen is 7. Description (lPrec 30) takes 31
            // bytes from 9 to 40. Each following column begins two bytes after the previous one
            // ends.
            NEEDSTS_col = new List<dbCheckShared.stHdrOO4Ocol>{
                new dbCheckShared.stHdrOO4Ocol { 
                    // Code is siColId 1, the id the primary index refers to.
                    siColId = 1, szName = "Code", siType = 96, 
                    lPrec = 6L, lBegPos = 0L, lEndPos = 7L, lMaxLen = 7L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 2, szName = "Description", siType = 1, 
                    lPrec = 30L, lBegPos = 9L, lEndPos = 40L, lMaxLen = 31L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 3, szName = "IsDefault", siType = 2, 
                    lPrec = 5L, lBegPos = 42L, lEndPos = 50L, lMaxLen = 8L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 4, szName = "Show", siType = 2, 
                    lPrec = 5L, lBegPos = 52L, lEndPos = 60L, lMaxLen = 8L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 5, szName = "Resolved", siType = 2, 
                    lPrec = 5L, lBegPos = 62L, lEndPos = 70L, lMaxLen = 8L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 6, szName = "Inactive", siType = 2, 
                    lPrec = 5L, lBegPos = 72L, lEndPos = 80L, lMaxLen = 8L 
                }
                
            };
            
            var lLocalIdxs = new List<dbCheckShared.stHdrOO4Oindex>();
            
                
                    // The key is Code alone. Its 7-byte width plus two gives lKeyLen 9.
                    lLocalIdxs.Add(new dbCheckShared.stHdrOO4Oindex{
                        szTableName = "NEEDSTS", siIdxId = 1, szName = "NEEDSTS_PRIMARY", 
                        siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9L, 
                        siColIdxId = new short[] {1}
                    });
                
                
            
            NEEDSTS_idx = lLocalIdxs;        
            
            // lRecSize 82 is the last lEndPos (80) plus two. siPrimaryIdx 0 points at the single
            // index entry. The counts 6 and 1 must equal the list sizes.
            NEEDSTS_tab = new dbCheckShared.stHdrOO4Otbl(){
                szTableName = "NEEDSTS", siNumCol = 6, lRecSize = 82L, 
                lBufSize = 106L, pColumn = NEEDSTS_col, siNumIdx = 1, 
                siPrimaryIdx = 0, pIndex = NEEDSTS_idx 
            };
        }

    }
}
