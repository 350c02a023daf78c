/*
 * Describes the CRPTYPE table's two columns and single primary index as lists, then joins them
 * into one stHdrOO4Otbl header in the constructor. GetTableDefn returns that header. The lists
 * must be filled before the header is built, since the header copies their references into pColumn
 * and pIndex at that moment.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class CRPTYPE
    {
        public List<stHdrOO4Ocol> CRPTYPE_col { get; set; }
        public List<stHdrOO4Oindex> CRPTYPE_idx { get; set; }
        public stHdrOO4Otbl CRPTYPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CRPTYPE_tab;
        }
        
        public CRPTYPE()
        {
            CRPTYPE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // ConsReq uses lMaxLen 8 in a 10-byte slot, so ProvType starts at 10. ProvType
                    // has lPrec 1, which gives lMaxLen 2, so it ends at 12.
                    siColId = 1,
                    szName = "ConsReq",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "ProvType",
                    siType = 96,
                    lPrec = 1,
                    lBegPos = 10,
                    lEndPos = 12,
                    lMaxLen = 2
                }
            };
            CRPTYPE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex 
                {
                    // lKeyLen 14 is the sum of the key slots: 10 for ConsReq plus 4 for ProvType,
                    // each being lMaxLen plus 2.
                    szTableName = "CRPTYPE", 
                    siIdxId = 1, 
                    szName = "CRPTYPE_PRIMARY", 
                    siPrimary = 1, 
                    siUnique = 1, 
                    siFldsInKey = 2, 
                    lKeyLen = 14, 
                    siColIdxId = new short[]{1, 2}
                }
            };
            // lRecSize and lBufSize are both 14 here, which is the last lEndPos of 12 plus 2.
            // siNumCol 2 and siNumIdx 1 repeat the list counts by hand, so they must change with
            // the lists.
            CRPTYPE_tab = new stHdrOO4Otbl
            {
                szTableName = "CRPTYPE", 
                siNumCol = 2, 
                lRecSize = 14, 
                lBufSize = 14, 
                pColumn = CRPTYPE_col, 
                siNumIdx = 1, 
                siPrimaryIdx = 0, 
                pIndex = CRPTYPE_idx
            };
        }
    }
}
