/*
 * Builds the fixed-layout definition of one table with five columns and a single primary index as
 * in-memory objects. The constructor fills the column list, then the index list, then the table
 * header that holds both. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class EOBAMT
    {
        public List<stHdrOO4Ocol> EOBAMT_col { get; set; }
        public List<stHdrOO4Oindex> EOBAMT_idx { get; set; }
        public stHdrOO4Otbl EOBAMT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return EOBAMT_tab; }
        public EOBAMT()
        {
            // Each column's lEndPos is lBegPos plus lMaxLen, and the next column starts two
            // positions later, so EOBAmt spans 0..8 and EOBClaim starts at 10.
            EOBAMT_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol() { siColId =1     , szName = "EOBAmt", siType = 2, lPrec=10L, lBegPos =0L, lEndPos = 8L, lMaxLen = 8L }
            ,new stHdrOO4Ocol() { siColId =2     , szName = "EOBClaim", siType = 2, lPrec=10L, lBegPos =10L, lEndPos = 18L, lMaxLen = 8L }
            ,new stHdrOO4Ocol() { siColId =3     , szName = "EOBClmIt", siType = 2, lPrec=10L, lBegPos =20L, lEndPos = 28L, lMaxLen = 8L }
            ,new stHdrOO4Ocol() { siColId =4     , szName = "Qualifier", siType = 96, lPrec=2L, lBegPos =30L, lEndPos = 33L, lMaxLen = 3L }
            ,new stHdrOO4Ocol() { siColId =5     , szName = "Amount", siType = 2, lPrec=0L, lBegPos =35L, lEndPos = 43L, lMaxLen = 8L } };


            EOBAMT_idx = new List<stHdrOO4Oindex>();
            EOBAMT_idx.Add(new stHdrOO4Oindex() { szTableName = "EOBAMT", siIdxId = 1, szName = "EOBAMT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[]{1}});;

            // lRecSize 45 is Amount's end of 43 plus the two-position gap. siNumCol and siNumIdx
            // must be kept equal to the list counts by hand.
            EOBAMT_tab = new stHdrOO4Otbl() { szTableName = "EOBAMT", siNumCol = 5, lRecSize = 45L, lBufSize = 66L, siNumIdx = 1, siPrimaryIdx = 0, pColumn = EOBAMT_col, pIndex = EOBAMT_idx };

        }
    }
}
