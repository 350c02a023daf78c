/*
 * Declares the CLAIMINQ table's layout as data: five column descriptors, one primary index, and a
 * header combining them with record and buffer sizes. The constructor builds them in that order,
 * and GetTableDefn returns the header.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class CLAIMINQ
    {
        public List<stHdrOO4Ocol> CLAIMINQ_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMINQ_idx { get; set; }
        public stHdrOO4Otbl CLAIMINQ_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMINQ_tab;
        }

        public CLAIMINQ()
        {

            // Remarks spans 38 to 4039, so its lMaxLen is 4001. This one column takes up most of
            // the record. The offsets keep the two-byte gap used throughout: DocControlNumber ends
            // at 36 and Remarks begins at 38.
            CLAIMINQ_col = new List<stHdrOO4Ocol> {
                                            new stHdrOO4Ocol() {siColId=1,szName="Id",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8}
                                         ,new stHdrOO4Ocol() {siColId=2,szName="ClaimHisId",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8}
                                         ,new stHdrOO4Ocol() {siColId=3,szName="DocControlNumber",siType=1,lPrec=15,lBegPos=20,lEndPos=36,lMaxLen=16}
                                         ,new stHdrOO4Ocol() {siColId=4,szName="Remarks",siType=1,lPrec=4000,lBegPos=38,lEndPos=4039,lMaxLen=4001}
                                         ,new stHdrOO4Ocol() {siColId=5,szName="Status",siType=2,lPrec=5,lBegPos=4041,lEndPos=4049,lMaxLen=8}
                                        };

            var tmpIndex = new List<stHdrOO4Oindex>();
            {
                // This is the only index, so it is both the primary and the entry at position 0.
                // It keys on siColId 1, the Id column.
                tmpIndex.Add(new stHdrOO4Oindex()
                {
                    szTableName = "CLAIMINQ",
                    siIdxId = 1,
                    szName = "CLAIMINQ_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                });
            }
            CLAIMINQ_idx = tmpIndex;

            // lRecSize 4051 is Status's lEndPos, 4049, plus 2. siNumIdx 1 and siPrimaryIdx 0 match
            // the single-entry index list.
            CLAIMINQ_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLAIMINQ",
                siNumCol = 5,
                lRecSize = 4051,
                lBufSize = 4066,
                pColumn = CLAIMINQ_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLAIMINQ_idx
            };
        
        
        }
    }
}
