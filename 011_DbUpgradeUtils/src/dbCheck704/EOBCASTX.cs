/*
 * Defines the EOBCASTX table layout as data: three columns, three single-column indexes and a
 * table header. The constructor fills the column and index lists first, then builds the header
 * that refers to both.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck704
{
    public class EOBCASTX {

        public List<stHdrOO4Ocol> EOBCASTX_col { get; set; }
        public List<stHdrOO4Oindex> EOBCASTX_idx { get; set; }
        public stHdrOO4Otbl EOBCASTX_tab { get; set; }



        /// <summary>
        /// Returns the constructor-built header, whose pColumn and pIndex are the same list objects
        /// as EOBCASTX_col and EOBCASTX_idx.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {
            return EOBCASTX_tab;
        }
        

        public EOBCASTX() {
            // Columns begin at 0, 10 and 20, so three ten-position slots give the header's
            // lRecSize of 30.
            this.EOBCASTX_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() { siColId = 1,szName = "EOBCas",siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8,lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2,szName = "OrigRecNo",siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18,lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3,szName = "ClaimCAS",siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28,lMaxLen = 8 },
            };



            List<stHdrOO4Oindex> EOBCASTX_idxAux = new List<stHdrOO4Oindex>();

            // siColIdxId holds siColId values; this key uses column 3, ClaimCAS, whose lPrec of 10
            // equals lKeyLen.
            EOBCASTX_idxAux.Add(new stHdrOO4Oindex() { szTableName = "EOBCASTX" , siIdxId = 1, szName = "EOBCASTX_CLAIMCAS", siPrimary = 0, siUnique = 0, siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] { 3} });
EOBCASTX_idxAux.Add(new stHdrOO4Oindex() { szTableName = "EOBCASTX" , siIdxId = 2, szName = "EOBCASTX_ORIGRECNO", siPrimary = 0, siUnique = 0, siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] { 2} });
EOBCASTX_idxAux.Add(new stHdrOO4Oindex() { szTableName = "EOBCASTX" , siIdxId = 3, szName = "EOBCASTX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] { 1} });
EOBCASTX_idx = EOBCASTX_idxAux;

            // siPrimaryIdx 2 is the zero-based position of EOBCASTX_PRIMARY in pIndex, not its
            // siIdxId of 3.
            this.EOBCASTX_tab = new stHdrOO4Otbl() { szTableName = "EOBCASTX", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = EOBCASTX_col, siNumIdx = 3, siPrimaryIdx = 2, pIndex = EOBCASTX_idx };

        }
    }
}
