/*
 * Builds the NEEDREQ table description: fourteen columns packed into a record, a primary index on
 * the first column, and a second index on Provider that is not marked unique. The constructor
 * creates the column list, then the index list, then the header. pColumn and pIndex therefore
 * refer to the same list instances as NEEDREQ_col and NEEDREQ_idx, so adding to either property's
 * list also changes the header's view. GetTableDefn hands the header to callers.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class NEEDREQ
    {
        public List<dbCheckShared.stHdrOO4Ocol> NEEDREQ_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> NEEDREQ_idx { get; set; }          
        public dbCheckShared.stHdrOO4Otbl NEEDREQ_tab { get; set; }
        /// <summary>
        /// Returns the stored header as it stands; nothing here recomputes it from the lists.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() {
            return NEEDREQ_tab;
        }
        public NEEDREQ()
        {
            // Columns with siType 96 have lMaxLen one more than lPrec (Provider: 10 gives 11),
            // while siType 2 and 12 columns take 8 bytes whatever their lPrec. Each column starts
            // two bytes after the previous lEndPos, so changing one width shifts every later
            // lBegPos and lEndPos and the header's lRecSize.
            NEEDREQ_col = new List<dbCheckShared.stHdrOO4Ocol>{
                new dbCheckShared.stHdrOO4Ocol { 
                    // siColId values run from 1 to 14 in list order, and the indexes' siColIdxId
                    // arrays refer to these ids.
                    siColId = 1, szName = "NeedReq", siType = 2, 
                    lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 2, szName = "Provider", siType = 96, 
                    lPrec = 10L, lBegPos = 10L, lEndPos = 21L, lMaxLen = 11L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 3, szName = "Date", siType = 12, 
                    lPrec = 1L, lBegPos = 23L, lEndPos = 31L, lMaxLen = 8L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 4, szName = "Time", siType = 2, 
                    lPrec = 10L, lBegPos = 33L, lEndPos = 41L, lMaxLen = 8L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 5, szName = "Type", siType = 2, 
                    lPrec = 5L, lBegPos = 43L, lEndPos = 51L, lMaxLen = 8L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 6, szName = "NeedCode", siType = 96, 
                    lPrec = 6L, lBegPos = 53L, lEndPos = 60L, lMaxLen = 7L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 7, szName = "Procedure", siType = 96, 
                    lPrec = 7L, lBegPos = 62L, lEndPos = 70L, lMaxLen = 8L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 8, szName = "PatType", siType = 96, 
                    lPrec = 6L, lBegPos = 72L, lEndPos = 79L, lMaxLen = 7L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 9, szName = "Note", siType = 96, 
                    lPrec = 100L, lBegPos = 81L, lEndPos = 182L, lMaxLen = 101L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 10, szName = "Assigned", siType = 2, 
                    lPrec = 5L, lBegPos = 184L, lEndPos = 192L, lMaxLen = 8L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 11, szName = "AssignedDate", siType = 12, 
                    lPrec = 1L, lBegPos = 194L, lEndPos = 202L, lMaxLen = 8L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 12, szName = "PtProdId", siType = 2, 
                    lPrec = 10L, lBegPos = 204L, lEndPos = 212L, lMaxLen = 8L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 13, szName = "Deleted", siType = 2, 
                    lPrec = 5L, lBegPos = 214L, lEndPos = 222L, lMaxLen = 8L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 14, szName = "AuditId", siType = 2, 
                    lPrec = 10L, lBegPos = 224L, lEndPos = 232L, lMaxLen = 8L 
                }
                
            };
            
            var lLocalIdxs = new List<dbCheckShared.stHdrOO4Oindex>();
            
                
                    // siColIdxId holds siColId values, not zero-based list positions, so {1}
                    // selects NeedReq. Its 8-byte width plus two gives lKeyLen 10.
                    lLocalIdxs.Add(new dbCheckShared.stHdrOO4Oindex{
                        szTableName = "NEEDREQ", siIdxId = 1, szName = "NEEDREQ_PRIMARY", 
                        siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, 
                        siColIdxId = new short[] {1}
                    });
                
                
                    // Provider is 11 bytes wide, so its key length is 11 + 2 = 13. Both siPrimary
                    // and siUnique are 0 for this index.
                    lLocalIdxs.Add(new dbCheckShared.stHdrOO4Oindex{
                        szTableName = "NEEDREQ", siIdxId = 2, szName = "NEEDREQ_PROVIDER", 
                        siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13L, 
                        siColIdxId = new short[] {2}
                    });
                
                
            
            // The header's siPrimaryIdx is the zero-based position of the siPrimary entry in this
            // list. Because the primary index is added first, siPrimaryIdx is 0.
            NEEDREQ_idx = lLocalIdxs;        
            
            // lRecSize 234 is the last lEndPos (232) plus two. lBufSize is set on its own and is
            // not derived from the columns. siNumCol 14 and siNumIdx 2 must be kept in step with
            // the lists by hand.
            NEEDREQ_tab = new dbCheckShared.stHdrOO4Otbl(){
                szTableName = "NEEDREQ", siNumCol = 14, lRecSize = 234L, 
                lBufSize = 290L, pColumn = NEEDREQ_col, siNumIdx = 2, 
                siPrimaryIdx = 0, pIndex = NEEDREQ_idx 
            };
        }

    }
}
