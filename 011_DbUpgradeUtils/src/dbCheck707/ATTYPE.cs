/*
 * Holds the ATTYPE table layout as plain data. The constructor fills a column list and an index
 * list, then wraps both in a table definition that GetTableDefn returns. The table definition
 * points at those same two lists, so the lists must be built first; otherwise pColumn and pIndex
 * would be null.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class ATTYPE
    {
        public List<stHdrOO4Ocol> ATTYPE_col { get; set; }
        public List<stHdrOO4Oindex> ATTYPE_idx { get; set; }
        public stHdrOO4Otbl ATTYPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ATTYPE_tab;
        }

        public ATTYPE()
        {
            // Each column starts two positions after the previous one ends, and lMaxLen equals
            // lEndPos minus lBegPos. For example, Type spans 0 to 8, so Stored starts at 10.
            ATTYPE_col = new List<stHdrOO4Ocol>() { 
                
                new stHdrOO4Ocol(){siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8}, 
                new stHdrOO4Ocol(){siColId = 2, szName = "Stored", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8}, 
                new stHdrOO4Ocol(){siColId = 3, szName = "AtSect", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8}, 
                new stHdrOO4Ocol(){siColId = 4, szName = "AtTab", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8}
             };
           
            ATTYPE_idx = new List<stHdrOO4Oindex>();
            
            ATTYPE_idx.Add(new stHdrOO4Oindex{szTableName = "ATTYPE", siIdxId = 1, szName = "ATTYPE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }});

            // lRecSize is the last lEndPos plus 2 (38 + 2 = 40).
            ATTYPE_tab = new stHdrOO4Otbl(){szTableName = "ATTYPE", siNumCol = 4, lRecSize = 40, lBufSize = 58, pColumn = ATTYPE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ATTYPE_idx};
        }
    }
}
