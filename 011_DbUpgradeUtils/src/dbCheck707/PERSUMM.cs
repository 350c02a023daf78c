/*
 * Builds the PERSUMM table description: three column entries, a unique primary index on PerSumm,
 * and a header combining both lists. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class PERSUMM
    {
        public List<stHdrOO4Ocol> PERSUMM_col { get; set; }
        public List<stHdrOO4Oindex> PERSUMM_idx { get; set; }
        public stHdrOO4Otbl PERSUMM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PERSUMM_tab;
        }

        public PERSUMM()
        {
            PERSUMM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol()
                {
                    // Description and FunctionName have lMaxLen one above lPrec (30→31, 50→51).
                    // Each column begins two bytes past the previous lEndPos, so FunctionName
                    // starts at 40 + 2 = 42.
                    siColId = 1,
                    szName = "PerSumm",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7,
                }, // PerSumm
                
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31,
                }, // Description
                
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "FunctionName",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 42,
                    lEndPos = 93,
                    lMaxLen = 51,
                }, // FunctionName
            };

            PERSUMM_idx = new List<stHdrOO4Oindex> 
            {
                new stHdrOO4Oindex()
                {
                    // lKeyLen 9 is PerSumm's 7 bytes plus 2, the same sum used for every index key
                    // here.
                    szTableName = "PERSUMM",
                    siIdxId = 1,
                    szName = "PERSUMM_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] {1, }
                }, // PERSUMM_PRIMARY
            }; // PERSUMM Index

            // lRecSize 95 is FunctionName's lEndPos of 93 plus 2. siNumCol 3 and siNumIdx 1 repeat
            // the list sizes; they are written out, not computed.
            PERSUMM_tab = new stHdrOO4Otbl
            {
                szTableName = "PERSUMM",
                siNumCol = 3,
                lRecSize = 95,
                lBufSize = 102,
                pColumn = PERSUMM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PERSUMM_idx
            };
        } // constructor
    } // class PERSUMM
} // namespace DbUpgradeUtils.dbCheck707
