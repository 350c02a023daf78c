/*
 * Declares the CLAIMRIT table's layout as data: five column descriptors, one primary index, and a
 * header bundling them with record and buffer sizes. The constructor builds them in that order,
 * and GetTableDefn returns the header.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class CLAIMRIT
    {
        public List<stHdrOO4Ocol> CLAIMRIT_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMRIT_idx { get; set; }
        public stHdrOO4Otbl CLAIMRIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMRIT_tab;
        }

        public CLAIMRIT()
        {

            // RARemark spans 30 to 37 (length 7), so Audit starts at 39, keeping the two-byte gap
            // between columns.
            CLAIMRIT_col = new List<stHdrOO4Ocol> {
                                            new stHdrOO4Ocol() {siColId=1,szName="ClaimRit",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8}
                                         ,new stHdrOO4Ocol() {siColId=2,szName="ClaimEOB",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8}
                                         ,new stHdrOO4Ocol() {siColId=3,szName="Treatment",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8}
                                         ,new stHdrOO4Ocol() {siColId=4,szName="RARemark",siType=96,lPrec=6,lBegPos=30,lEndPos=37,lMaxLen=7}
                                         ,new stHdrOO4Ocol() {siColId=5,szName="Audit",siType=2,lPrec=10,lBegPos=39,lEndPos=47,lMaxLen=8}
                                        };

            var tmpIndex = new List<stHdrOO4Oindex>();
            {
                // This is the only index and it is the primary, keyed on siColId 1 (ClaimRit). Its
                // lKeyLen is 10 for its single field.
                tmpIndex.Add(new stHdrOO4Oindex()
                {
                    szTableName = "CLAIMRIT",
                    siIdxId = 1,
                    szName = "CLAIMRIT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                });
            }
            CLAIMRIT_idx = tmpIndex;

            // lRecSize 49 is Audit's lEndPos, 47, plus 2. With one index in the list, siNumIdx is
            // 1 and siPrimaryIdx is position 0.
            CLAIMRIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLAIMRIT",
                siNumCol = 5,
                lRecSize = 49,
                lBufSize = 66,
                pColumn = CLAIMRIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLAIMRIT_idx
            };
        
        
        }
    }
}
