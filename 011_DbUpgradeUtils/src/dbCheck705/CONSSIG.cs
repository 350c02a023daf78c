/*
 * Builds a fixed description of the CONSSIG table: six columns and one primary index, bound
 * together in the header that GetTableDefn returns.
 */
using System.Collections.Generic;


using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class CONSSIG
    {
        public List<stHdrOO4Ocol> CONSSIG_col { get; set; }
        public List<stHdrOO4Oindex> CONSSIG_idx { get; set; }
        public stHdrOO4Otbl CONSSIG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return CONSSIG_tab;
        }
        public CONSSIG()
        {
            CONSSIG_col = new List<stHdrOO4Ocol>();
            CONSSIG_col.Add(new stHdrOO4Ocol { siColId = 1, szName = "ConsentSig", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 });
            // Consent starts at 10 and is 7 wide, ending at 17, so the next column starts at 19.
            CONSSIG_col.Add(new stHdrOO4Ocol { siColId = 2, szName = "Consent", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 });
            CONSSIG_col.Add(new stHdrOO4Ocol { siColId = 3, szName = "Order", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8 });
            // Signee is 30 + 1 = 31 wide, spanning 29 to 60.
            CONSSIG_col.Add(new stHdrOO4Ocol { siColId = 4, szName = "Signee", siType = 1, lPrec = 30, lBegPos = 29, lEndPos = 60, lMaxLen = 31 });
            CONSSIG_col.Add(new stHdrOO4Ocol { siColId = 5, szName = "Required", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 });
            // NameRequired, like the other siType 2 columns, is 8 wide, from 72 to 80.
            CONSSIG_col.Add(new stHdrOO4Ocol { siColId = 6, szName = "NameRequired", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8 });
            List<stHdrOO4Oindex> _CONSSIG_idx = new List<stHdrOO4Oindex>();
            // The one-column key on ConsentSig takes 8 + 2 = 10.
            _CONSSIG_idx.Add(new stHdrOO4Oindex { szTableName = "CONSSIG", siIdxId = 1, szName = "CONSSIG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            CONSSIG_idx = _CONSSIG_idx;
            // lRecSize is 80 + 2 = 82. siNumCol 6 and siNumIdx 1 are fixed counts that must equal
            // the list sizes.
            CONSSIG_tab = new stHdrOO4Otbl 
            { 
                szTableName = "CONSSIG",
                siNumCol = 6,
                lRecSize = 82 ,
                lBufSize = 98,
                pColumn = CONSSIG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CONSSIG_idx,
            };
        }
    }
}
