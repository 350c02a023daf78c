/*
 * Builds the NETWORK table description: eight columns with byte offsets in a record, and a unique
 * primary index on the Network column. The constructor fills the column list first, then the index
 * list, and finally the header that holds references to both. GetTableDefn returns that header, so
 * pColumn and pIndex in it are the same lists exposed by NETWORK_col and NETWORK_idx.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class NETWORK
    {
        public List<dbCheckShared.stHdrOO4Ocol> NETWORK_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> NETWORK_idx { get; set; }          
        public dbCheckShared.stHdrOO4Otbl NETWORK_tab { get; set; }
        /// <summary>
        /// Returns the stored header without rebuilding anything.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() {
            return NETWORK_tab;
        }
        public NETWORK()
        {
            // For siType 96 and 1 columns, lMaxLen is lPrec plus one. For example, SoftwareId has
            // lPrec 3 and 4 bytes from 67 to 71, and Prefix has lPrec 12 and 13 bytes from 52 to
            // 65. TransmitSW, the only siType 2 column, takes 8 bytes. Each column starts two
            // bytes after the previous lEndPos.
            NETWORK_col = new List<dbCheckShared.stHdrOO4Ocol>{
                new dbCheckShared.stHdrOO4Ocol { 
                    // Network is siColId 1 and is the whole primary key.
                    siColId = 1, szName = "Network", siType = 96, 
                    lPrec = 6L, lBegPos = 0L, lEndPos = 7L, lMaxLen = 7L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 2, szName = "Description", siType = 1, 
                    lPrec = 30L, lBegPos = 9L, lEndPos = 40L, lMaxLen = 31L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 3, szName = "TransmitSW", siType = 2, 
                    lPrec = 5L, lBegPos = 42L, lEndPos = 50L, lMaxLen = 8L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 4, szName = "Prefix", siType = 1, 
                    lPrec = 12L, lBegPos = 52L, lEndPos = 65L, lMaxLen = 13L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 5, szName = "SoftwareId", siType = 96, 
                    lPrec = 3L, lBegPos = 67L, lEndPos = 71L, lMaxLen = 4L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 6, szName = "OfficeId", siType = 96, 
                    lPrec = 4L, lBegPos = 73L, lEndPos = 78L, lMaxLen = 5L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 7, szName = "Area", siType = 96, 
                    lPrec = 4L, lBegPos = 80L, lEndPos = 85L, lMaxLen = 5L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 8, szName = "Telephone", siType = 96, 
                    lPrec = 8L, lBegPos = 87L, lEndPos = 96L, lMaxLen = 9L 
                }
                
            };
            
            var lLocalIdxs = new List<dbCheckShared.stHdrOO4Oindex>();
            
                
                    // lKeyLen 9 is Network's 7-byte width plus two. siColIdxId {1} refers to
                    // siColId 1, not a list position.
                    lLocalIdxs.Add(new dbCheckShared.stHdrOO4Oindex{
                        szTableName = "NETWORK", siIdxId = 1, szName = "NETWORK_PRIMARY", 
                        siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9L, 
                        siColIdxId = new short[] {1}
                    });
                
                
            
            NETWORK_idx = lLocalIdxs;        
            
            // lRecSize 98 is Telephone's lEndPos (96) plus two. siNumCol 8 and siNumIdx 1 restate
            // the list lengths and must be updated with them.
            NETWORK_tab = new dbCheckShared.stHdrOO4Otbl(){
                szTableName = "NETWORK", siNumCol = 8, lRecSize = 98L, 
                lBufSize = 110L, pColumn = NETWORK_col, siNumIdx = 1, 
                siPrimaryIdx = 0, pIndex = NETWORK_idx 
            };
        }

    }
}
