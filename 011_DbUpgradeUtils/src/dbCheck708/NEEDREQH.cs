/*
 * Builds the NEEDREQH table description. It has the same columns as NEEDREQ behind a new leading
 * NeedReqH column, with NeedReq moved to column 2 and Note given siType 1 instead of 96. The
 * constructor builds the columns, then two indexes, then a header referring to both lists. Here
 * the primary index is the second list entry, so the header's siPrimaryIdx is 1 rather than 0.
 * GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class NEEDREQH
    {
        public List<dbCheckShared.stHdrOO4Ocol> NEEDREQH_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> NEEDREQH_idx { get; set; }          
        public dbCheckShared.stHdrOO4Otbl NEEDREQH_tab { get; set; }
        /// <summary>
        /// Returns the stored header unchanged; callers read columns and indexes through its
        /// pColumn and pIndex.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() {
            return NEEDREQH_tab;
        }
        public NEEDREQH()
        {
            // Each lBegPos is the previous lEndPos plus two, and lEndPos = lBegPos + lMaxLen. The
            // extra leading 8-byte column pushes every later NEEDREQ offset down by 10; for
            // example, Provider moves from 10 to 20.
            NEEDREQH_col = new List<dbCheckShared.stHdrOO4Ocol>{
                new dbCheckShared.stHdrOO4Ocol { 
                    // NeedReqH is column 1 and the only column of the primary index. NeedReq,
                    // column 2, carries the secondary index.
                    siColId = 1, szName = "NeedReqH", siType = 2, 
                    lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 2, szName = "NeedReq", siType = 2, 
                    lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 3, szName = "Provider", siType = 96, 
                    lPrec = 10L, lBegPos = 20L, lEndPos = 31L, lMaxLen = 11L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 4, szName = "Date", siType = 12, 
                    lPrec = 1L, lBegPos = 33L, lEndPos = 41L, lMaxLen = 8L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 5, szName = "Time", siType = 2, 
                    lPrec = 10L, lBegPos = 43L, lEndPos = 51L, lMaxLen = 8L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 6, szName = "Type", siType = 2, 
                    lPrec = 5L, lBegPos = 53L, lEndPos = 61L, lMaxLen = 8L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 7, szName = "NeedCode", siType = 96, 
                    lPrec = 6L, lBegPos = 63L, lEndPos = 70L, lMaxLen = 7L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 8, szName = "Procedure", siType = 96, 
                    lPrec = 7L, lBegPos = 72L, lEndPos = 80L, lMaxLen = 8L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 9, szName = "PatType", siType = 96, 
                    lPrec = 6L, lBegPos = 82L, lEndPos = 89L, lMaxLen = 7L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 10, szName = "Note", siType = 1, 
                    lPrec = 100L, lBegPos = 91L, lEndPos = 192L, lMaxLen = 101L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 11, szName = "Assigned", siType = 2, 
                    lPrec = 5L, lBegPos = 194L, lEndPos = 202L, lMaxLen = 8L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 12, szName = "AssignedDate", siType = 12, 
                    lPrec = 1L, lBegPos = 204L, lEndPos = 212L, lMaxLen = 8L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 13, szName = "PtProdId", siType = 2, 
                    lPrec = 10L, lBegPos = 214L, lEndPos = 222L, lMaxLen = 8L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 14, szName = "Deleted", siType = 2, 
                    lPrec = 5L, lBegPos = 224L, lEndPos = 232L, lMaxLen = 8L 
                }
                ,new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 15, szName = "AuditId", siType = 2, 
                    lPrec = 10L, lBegPos = 234L, lEndPos = 242L, lMaxLen = 8L 
                }
                
            };
            
            var lLocalIdxs = new List<dbCheckShared.stHdrOO4Oindex>();
            
                
                    // This non-primary, non-unique index keys on siColId 2, NeedReq. Its 8-byte
                    // width plus two gives lKeyLen 10.
                    lLocalIdxs.Add(new dbCheckShared.stHdrOO4Oindex{
                        szTableName = "NEEDREQH", siIdxId = 1, szName = "NEEDREQH_NEEDREQ", 
                        siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, 
                        siColIdxId = new short[] {2}
                    });
                
                
                    // The primary index is added second, so its zero-based position in the list is
                    // 1. That is why the header sets siPrimaryIdx to 1; reordering these two Add
                    // calls would require changing that value.
                    lLocalIdxs.Add(new dbCheckShared.stHdrOO4Oindex{
                        szTableName = "NEEDREQH", siIdxId = 2, szName = "NEEDREQH_PRIMARY", 
                        siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, 
                        siColIdxId = new short[] {1}
                    });
                
                
            
            // This property and the header's pIndex receive the same list instance.
            NEEDREQH_idx = lLocalIdxs;        
            
            // lRecSize 244 is the last lEndPos (242) plus two. siNumCol 15 and siNumIdx 2 match
            // the list lengths and must be updated by hand with them. lBufSize is a separate
            // stated figure, not computed here.
            NEEDREQH_tab = new dbCheckShared.stHdrOO4Otbl(){
                szTableName = "NEEDREQH", siNumCol = 15, lRecSize = 244L, 
                lBufSize = 306L, pColumn = NEEDREQH_col, siNumIdx = 2, 
                siPrimaryIdx = 1, pIndex = NEEDREQH_idx 
            };
        }

    }
}
