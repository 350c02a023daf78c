/*
 * Describes the INSTRUMT table: an Instrument code, a Description column of type 1 with lPrec 60,
 * and three type-2 columns, keyed by a unique primary index on Instrument alone. The constructor
 * builds the lists and then the table record, and GetTableDefn returns that record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class INSTRUMT
    {
        public List <stHdrOO4Ocol> INSTRUMT_col { get; set; }
        public List <stHdrOO4Oindex> INSTRUMT_idx { get; set; }
        public stHdrOO4Otbl INSTRUMT_tab { get; set; }
        
        public stHdrOO4Otbl GetTableDefn() 
        {
            return INSTRUMT_tab;
        }

        public INSTRUMT()
        {
            // Every type-2 column here occupies eight bytes whatever its lPrec, including Amount
            // with lPrec 0.
            INSTRUMT_col = new List<stHdrOO4Ocol>() {

               new stHdrOO4Ocol() { siColId = 1, szName = "Instrument", siType = 96, lPrec = 6L, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
               new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 60L, lBegPos = 9, lEndPos = 70, lMaxLen = 61},
               new stHdrOO4Ocol() { siColId = 3, szName = "LifeCycle", siType = 2, lPrec = 10L, lBegPos = 72, lEndPos = 80, lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 4, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 82, lEndPos = 90, lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 5, szName = "Inactive", siType = 2, lPrec = 5L, lBegPos = 92, lEndPos = 100, lMaxLen = 8}

           };

            List<stHdrOO4Oindex> _lIdx = new List<stHdrOO4Oindex>();
            _lIdx.Add(new stHdrOO4Oindex()
            {
                szTableName = "INSTRUMT", siIdxId = 1, szName = "INSTRUMT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen
                    = 9, siColIdxId = new short[] { 1 }
            });
            INSTRUMT_idx = _lIdx;
            
            // pColumn and pIndex share the list objects held by the properties, so edits to those
            // lists show through GetTableDefn. lRecSize 102 is Inactive's lEndPos 100 plus 2.
            INSTRUMT_tab = new stHdrOO4Otbl()
            {
                szTableName = "INSTRUMT", siNumCol = 5, lRecSize = 102, lBufSize = 122, pColumn = INSTRUMT_col, siNumIdx = 1,
                siPrimaryIdx = 0, pIndex = INSTRUMT_idx
            };

        }
    }
}
