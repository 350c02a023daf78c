/*
 * Builds the in-memory definition of a seven-column table keyed by one primary index. The
 * constructor creates the columns first, then the index, then the table header that references
 * both lists. GetTableDefn hands that header back unchanged.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class EOBCAS
    {
        public List<stHdrOO4Ocol> EOBCAS_col { get; set; }
        public List<stHdrOO4Oindex> EOBCAS_idx { get; set; }
        public stHdrOO4Otbl EOBCAS_tab { get; set; }

        /// <summary>
        /// Returns whatever EOBCAS_tab currently holds, so reassigning the public setter changes
        /// what callers get.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return EOBCAS_tab; }
        public EOBCAS()
        {
            // Columns sit back to back with two positions between them. CASReason is the only
            // seven-wide slot, 35..42, which pushes Amount to 44 and CasStatus to 54.
            EOBCAS_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol() { siColId =1     , szName = "EOBCas", siType = 2, lPrec=10L, lBegPos =0L, lEndPos = 8L, lMaxLen = 8L }
            ,new stHdrOO4Ocol() { siColId =2     , szName = "EOBClaim", siType = 2, lPrec=10L, lBegPos =10L, lEndPos = 18L, lMaxLen = 8L }
            ,new stHdrOO4Ocol() { siColId =3     , szName = "EOBClmIt", siType = 2, lPrec=10L, lBegPos =20L, lEndPos = 28L, lMaxLen = 8L }
            ,new stHdrOO4Ocol() { siColId =4     , szName = "CASGroup", siType = 96, lPrec=2L, lBegPos =30L, lEndPos = 33L, lMaxLen = 3L }
            ,new stHdrOO4Ocol() { siColId =5     , szName = "CASReason", siType = 96, lPrec=6L, lBegPos =35L, lEndPos = 42L, lMaxLen = 7L }
            ,new stHdrOO4Ocol() { siColId =6     , szName = "Amount", siType = 2, lPrec=0L, lBegPos =44L, lEndPos = 52L, lMaxLen = 8L }
            ,new stHdrOO4Ocol() { siColId =7     , szName = "CasStatus", siType = 2, lPrec=5L, lBegPos =54L, lEndPos = 62L, lMaxLen = 8L } };


            EOBCAS_idx = new List<stHdrOO4Oindex>();
            // siColIdxId holds siColId values, so {1} keys this index on EOBCas. lKeyLen 10
            // matches that column's lPrec of 10.
            EOBCAS_idx.Add(new stHdrOO4Oindex() { szTableName = "EOBCAS", siIdxId = 1, szName = "EOBCAS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[]{1}});;

            // lRecSize 64 is CasStatus's end of 62 plus the two-position gap. siPrimaryIdx 0 is
            // the zero-based position of EOBCAS_PRIMARY in EOBCAS_idx.
            EOBCAS_tab = new stHdrOO4Otbl() { szTableName = "EOBCAS", siNumCol = 7, lRecSize = 64L, lBufSize = 90L, siNumIdx = 1, siPrimaryIdx = 0, pColumn = EOBCAS_col, pIndex = EOBCAS_idx };

        }
    }
}
