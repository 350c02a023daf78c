/*
 * Builds the NOTEOVR table description: eight columns in a packed record, a unique primary index
 * on Id, and a four-column index that is not unique. The constructor builds the columns, then both
 * indexes, then the header referring to both lists, and GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class NOTEOVR
    {
        public List<dbCheckShared.stHdrOO4Ocol> NOTEOVR_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> NOTEOVR_idx { get; set; }          
        public dbCheckShared.stHdrOO4Otbl NOTEOVR_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() {
            return NOTEOVR_tab;
        }
        public NOTEOVR()
        {
            // Offsets follow lBegPos = previous lEndPos + 2 and lEndPos = lBegPos + lMaxLen. Text
            // (lMaxLen 4001) runs from 50 to 4051, which puts Deleted at 4053 and Audit at 4063.
            NOTEOVR_col = new List<dbCheckShared.stHdrOO4Ocol>{
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 1, szName = "Id", siType = 2, 
                    lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 2, szName = "Patient", siType = 2, 
                    lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 3, szName = "Type", siType = 2, 
                    lPrec = 5L, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 4, szName = "ParentId", siType = 2, 
                    lPrec = 10L, lBegPos = 30L, lEndPos = 38L, lMaxLen = 8L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 5, szName = "Order", siType = 2, 
                    lPrec = 5L, lBegPos = 40L, lEndPos = 48L, lMaxLen = 8L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 6, szName = "Text", siType = 1, 
                    lPrec = 4000L, lBegPos = 50L, lEndPos = 4051L, lMaxLen = 4001L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 7, szName = "Deleted", siType = 2, 
                    lPrec = 5L, lBegPos = 4053L, lEndPos = 4061L, lMaxLen = 8L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 8, szName = "Audit", siType = 2, 
                    lPrec = 10L, lBegPos = 4063L, lEndPos = 4071L, lMaxLen = 8L 
                }
                
            };
            
            var lLocalIdxs = new List<dbCheckShared.stHdrOO4Oindex>();
            
                
                    // Id, siColId 1, is the sole primary key column. Its 8 bytes plus two give
                    // lKeyLen 10.
                    lLocalIdxs.Add(new dbCheckShared.stHdrOO4Oindex{
                        szTableName = "NOTEOVR", siIdxId = 1, szName = "NOTEOVR_PRIMARY", 
                        siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, 
                        siColIdxId = new short[] {1}
                    });
                
                
                    // The key takes Type, ParentId, Order and Deleted (siColIds 3, 4, 5, 7) in
                    // that order and skips Text. Each column is 8 bytes plus two, so 4 × 10 = 40,
                    // and siFldsInKey 4 matches the array length.
                    lLocalIdxs.Add(new dbCheckShared.stHdrOO4Oindex{
                        szTableName = "NOTEOVR", siIdxId = 2, szName = "NOTEOVR_TYPEPARENTKEY", 
                        siPrimary = 0, siUnique = 0, siFldsInKey = 4, lKeyLen = 40L, 
                        siColIdxId = new short[] {3, 4, 5, 7}
                    });
                
                
            
            // The primary index is added first, which matches the header's siPrimaryIdx of 0.
            NOTEOVR_idx = lLocalIdxs;        
            
            // lRecSize 4073 is Audit's lEndPos (4071) plus two. siNumCol 8 and siNumIdx 2 must
            // stay equal to the list lengths.
            NOTEOVR_tab = new dbCheckShared.stHdrOO4Otbl(){
                szTableName = "NOTEOVR", siNumCol = 8, lRecSize = 4073L, 
                lBufSize = 4106L, pColumn = NOTEOVR_col, siNumIdx = 2, 
                siPrimaryIdx = 0, pIndex = NOTEOVR_idx 
            };
        }

    }
}
