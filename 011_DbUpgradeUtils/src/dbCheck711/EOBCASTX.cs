/*
 * Defines a three-column table with three single-column indexes, one of them primary. The
 * constructor builds the columns, then the indexes, then the header that references both lists.
 * GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class EOBCASTX
    {
        public List<stHdrOO4Ocol> EOBCASTX_col { get; set; }
        public List<stHdrOO4Oindex> EOBCASTX_idx { get; set; }
        public stHdrOO4Otbl EOBCASTX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return EOBCASTX_tab; }
        public EOBCASTX()
        {
            EOBCASTX_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol() { siColId =1     , szName = "EOBCas", siType = 2, lPrec=10L, lBegPos =0L, lEndPos = 8L, lMaxLen = 8L }
            ,new stHdrOO4Ocol() { siColId =2     , szName = "OrigRecNo", siType = 2, lPrec=10L, lBegPos =10L, lEndPos = 18L, lMaxLen = 8L }
            ,new stHdrOO4Ocol() { siColId =3     , szName = "ClaimCAS", siType = 2, lPrec=10L, lBegPos =20L, lEndPos = 28L, lMaxLen = 8L } };


            EOBCASTX_idx = new List<stHdrOO4Oindex>();
            // Neither secondary index is primary or unique, so several rows may share one ClaimCAS
            // or OrigRecNo value. Each index names its column by siColId, 3 here and 2 below.
            EOBCASTX_idx.Add(new stHdrOO4Oindex() { szTableName = "EOBCASTX", siIdxId = 1, szName = "EOBCASTX_CLAIMCAS", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[]{3}});;
            EOBCASTX_idx.Add(new stHdrOO4Oindex() { szTableName = "EOBCASTX", siIdxId = 2, szName = "EOBCASTX_ORIGRECNO", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[]{2}});;
            // The primary index is added last, so its list position is 2 even though its siIdxId
            // is 3.
            EOBCASTX_idx.Add(new stHdrOO4Oindex() { szTableName = "EOBCASTX", siIdxId = 3, szName = "EOBCASTX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[]{1}});;

            // siPrimaryIdx 2 must stay equal to the primary index's zero-based list position if
            // the indexes are reordered. lRecSize 30 is ClaimCAS's end of 28 plus two.
            EOBCASTX_tab = new stHdrOO4Otbl() { szTableName = "EOBCASTX", siNumCol = 3, lRecSize = 30L, lBufSize = 42L, siNumIdx = 3, siPrimaryIdx = 2, pColumn = EOBCASTX_col, pIndex = EOBCASTX_idx };

        }
    }
}
