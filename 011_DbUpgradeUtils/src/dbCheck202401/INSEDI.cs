/*
 * Builds, in its constructor, a fixed in-memory description of the INSEDI table: four column
 * entries, one unique primary index on Company, and a table record that points at both lists. A
 * caller constructs the class and then calls GetTableDefn to get that record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class INSEDI
    {
        public List <stHdrOO4Ocol> INSEDI_col { get; set; }
        public List <stHdrOO4Oindex> INSEDI_idx { get; set; }
        public stHdrOO4Otbl INSEDI_tab { get; set; }
        
        public stHdrOO4Otbl GetTableDefn() 
        {
            return INSEDI_tab;
        }

        public INSEDI()
        {
            INSEDI_col = new List<stHdrOO4Ocol>() {

               new stHdrOO4Ocol() { siColId = 1, szName = "Company", siType = 96, lPrec = 6L, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
               new stHdrOO4Ocol() { siColId = 2, szName = "TxFlags", siType = 1, lPrec = 16L, lBegPos = 9, lEndPos = 26, lMaxLen = 17},
               new stHdrOO4Ocol() { siColId = 3, szName = "TxCounter", siType = 2, lPrec = 10L, lBegPos = 28, lEndPos = 36, lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 4, szName = "Encryption", siType = 2, lPrec = 5L, lBegPos = 38, lEndPos = 46, lMaxLen = 8}

           };

            List<stHdrOO4Oindex> _lIdx = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is Company's lMaxLen 7 plus 2, the same two-byte step used between one
            // column's lEndPos and the next column's lBegPos.
            _lIdx.Add(new stHdrOO4Oindex()
            {
                szTableName = "INSEDI", siIdxId = 1, szName = "INSEDI_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen
                    = 9, siColIdxId = new short[] { 1 }
            });
            INSEDI_idx = _lIdx;
            
            // Must come after the two lists, because it references them rather than copying them;
            // lRecSize 48 equals the last lEndPos 46 plus 2.
            INSEDI_tab = new stHdrOO4Otbl()
            {
                szTableName = "INSEDI", siNumCol = 4, lRecSize = 48, lBufSize = 58, pColumn = INSEDI_col, siNumIdx = 1,
                siPrimaryIdx = 0, pIndex = INSEDI_idx
            };

        }
    }
}
