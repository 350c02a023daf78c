/*
 * Builds the fixed definition of the three-column CONSACC table and its one composite primary
 * index, which GetTableDefn returns as a table header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class CONSACC
    {
        public List<stHdrOO4Ocol>   CONSACC_col    { get; set; }
        public List<stHdrOO4Oindex> CONSACC_idx    { get; set; }
        public stHdrOO4Otbl         CONSACC_tab    { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (this.CONSACC_tab);
        }

        public CONSACC()
        {
            // Consent is a 7-byte type 96 column ending at 7, so SLevel starts at 9. lRecSize 29
            // is Access's lEndPos, 27, plus 2.
            CONSACC_col = new List<stHdrOO4Ocol>() 
            {
              new stHdrOO4Ocol {  siColId = 1, szName = "Consent", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
              new stHdrOO4Ocol {  siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
              new stHdrOO4Ocol {  siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8 }
            };

            var list = new List<stHdrOO4Oindex>();

            // The key spans Consent and SLevel: (7 + 2) + (8 + 2) = 19, the lKeyLen given.
            // siFldsInKey 2 matches the array.
            list.Add(new stHdrOO4Oindex { szTableName = "CONSACC", siIdxId = 1, szName = "CONSACC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] {1, 2} });

            CONSACC_idx = list;
            // siPrimaryIdx 0 is the list position of CONSACC_PRIMARY.
            CONSACC_tab = new stHdrOO4Otbl() 
            { 
                szTableName = "CONSACC", 
                siNumCol = 3, 
                lRecSize = 29, 
                lBufSize = 42, 
                pColumn = CONSACC_col, 
                siNumIdx = 1, 
                siPrimaryIdx = 0, 
                pIndex = CONSACC_idx 
            };
        }
    }
}
