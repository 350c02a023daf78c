/*
 * Describes the INSPROC table: Procedure and Company columns of type 96, followed by seven type-2
 * columns of eight bytes each. The constructor builds the column list, a unique primary index over
 * Procedure and Company, and a table record that points at both lists. GetTableDefn returns that
 * record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class INSPROC
    {
        public List <stHdrOO4Ocol> INSPROC_col { get; set; }
        public List <stHdrOO4Oindex> INSPROC_idx { get; set; }
        public stHdrOO4Otbl INSPROC_tab { get; set; }
        
        public stHdrOO4Otbl GetTableDefn() 
        {
            return INSPROC_tab;
        }

        public INSPROC()
        {
            // Each column starts two bytes after the previous lEndPos, and lMaxLen is lEndPos
            // minus lBegPos. For Company that is 17 - 10 = 7, one more than its lPrec of 6.
            INSPROC_col = new List<stHdrOO4Ocol>() {

               new stHdrOO4Ocol() { siColId = 1, szName = "Procedure", siType = 96, lPrec = 7L, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 2, szName = "Company", siType = 96, lPrec = 6L, lBegPos = 10, lEndPos = 17, lMaxLen = 7},
               new stHdrOO4Ocol() { siColId = 3, szName = "NeedAuth", siType = 2, lPrec = 5L, lBegPos = 19, lEndPos = 27, lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 4, szName = "EDIExempt", siType = 2, lPrec = 5L, lBegPos = 29, lEndPos = 37, lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 5, szName = "NoDeductible", siType = 2, lPrec = 5L, lBegPos = 39, lEndPos = 47, lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 6, szName = "NoCopay", siType = 2, lPrec = 5L, lBegPos = 49, lEndPos = 57, lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 7, szName = "OralCavity", siType = 2, lPrec = 5L, lBegPos = 59, lEndPos = 67, lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 8, szName = "ICDRequired", siType = 2, lPrec = 5L, lBegPos = 69, lEndPos = 77, lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 9, szName = "NeedAttach", siType = 2, lPrec = 5L, lBegPos = 79, lEndPos = 87, lMaxLen = 8}

           };

            List<stHdrOO4Oindex> _lIdx = new List<stHdrOO4Oindex>();
            // Key columns are listed by siColId, not by list position; lKeyLen 19 is (8+2)+(7+2).
            _lIdx.Add(new stHdrOO4Oindex()
            {
                szTableName = "INSPROC", siIdxId = 1, szName = "INSPROC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen
                    = 19, siColIdxId = new short[] { 1, 2 }
            });
            INSPROC_idx = _lIdx;
            
            // lRecSize 89 is NeedAttach's lEndPos 87 plus 2. siPrimaryIdx 0 is the position of the
            // only pIndex entry, whose siIdxId is 1.
            INSPROC_tab = new stHdrOO4Otbl()
            {
                szTableName = "INSPROC", siNumCol = 9, lRecSize = 89, lBufSize = 130, pColumn = INSPROC_col, siNumIdx = 1,
                siPrimaryIdx = 0, pIndex = INSPROC_idx
            };

        }
    }
}
