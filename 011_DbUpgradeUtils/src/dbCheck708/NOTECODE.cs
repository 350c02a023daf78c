/*
 * Builds the NOTECODE table description: three columns with a wide Text field in the middle, and a
 * unique primary index made of two non-adjacent columns. The constructor fills the lists, then a
 * header that refers to both, and GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class NOTECODE
    {
        public List<dbCheckShared.stHdrOO4Ocol> NOTECODE_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> NOTECODE_idx { get; set; }          
        public dbCheckShared.stHdrOO4Otbl NOTECODE_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() {
            return NOTECODE_tab;
        }
        public NOTECODE()
        {
            // Text has lPrec 4000 and occupies 4001 bytes from 9 to 4010, so Type starts at 4010 +
            // 2 = 4012.
            NOTECODE_col = new List<dbCheckShared.stHdrOO4Ocol>{
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 1, szName = "NoteCode", siType = 96, 
                    lPrec = 6L, lBegPos = 0L, lEndPos = 7L, lMaxLen = 7L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 2, szName = "Text", siType = 1, 
                    lPrec = 4000L, lBegPos = 9L, lEndPos = 4010L, lMaxLen = 4001L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 3, szName = "Type", siType = 2, 
                    lPrec = 5L, lBegPos = 4012L, lEndPos = 4020L, lMaxLen = 8L 
                }
                
            };
            
            var lLocalIdxs = new List<dbCheckShared.stHdrOO4Oindex>();
            
                // The key combines NoteCode (siColId 1) and Type (siColId 3), skipping Text.
                // lKeyLen sums each key column's width plus two: (7 + 2) + (8 + 2) = 19.
                // siFldsInKey must equal the length of siColIdxId.
                lLocalIdxs.Add(new dbCheckShared.stHdrOO4Oindex{
                    szTableName = "NOTECODE", siIdxId = 1, szName = "NOTECODE_PRIMARY", 
                    siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19L, 
                    siColIdxId = new short[] {1, 3}
                });
            
            
            NOTECODE_idx = lLocalIdxs;        
            
            // lRecSize 4022 is Type's lEndPos (4020) plus two. siPrimaryIdx 0 is the composite
            // index's position in the list.
            NOTECODE_tab = new dbCheckShared.stHdrOO4Otbl(){
                szTableName = "NOTECODE", siNumCol = 3, lRecSize = 4022L, 
                lBufSize = 4026L, pColumn = NOTECODE_col, siNumIdx = 1, 
                siPrimaryIdx = 0, pIndex = NOTECODE_idx 
            };
        }

    }
}
