/*
 * Builds, in the constructor, a fixed definition of a table named SURCODE2: four column records,
 * two index records, and a table record that holds both lists with their counts and byte sizes.
 * GetTableDefn returns whatever SURCODE2_tab holds at the time of the call.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class SURCODE2
    {
        public List<stHdrOO4Ocol> SURCODE2_col { get; set; }
        public List<stHdrOO4Oindex> SURCODE2_idx { get; set; }
        public stHdrOO4Otbl SURCODE2_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SURCODE2_tab;
        }

        public SURCODE2()
        {
            // Each column starts two bytes after the previous lEndPos, and lMaxLen equals lEndPos
            // minus lBegPos, so Code spans 10 to 16 and has length 6.
            SURCODE2_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId=1,szName="Auto",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol {siColId=2,szName="Code",siType=96,lPrec=5,lBegPos=10,lEndPos=16,lMaxLen=6},
                new stHdrOO4Ocol {siColId=3,szName="Description",siType=96,lPrec=25,lBegPos=18,lEndPos=44,lMaxLen=26},
                new stHdrOO4Ocol {siColId=4,szName="Signature",siType=2,lPrec=5,lBegPos=46,lEndPos=54,lMaxLen=8}
            };

            SURCODE2_idx = new List<stHdrOO4Oindex>();
            // lKeyLen is the key column's lMaxLen plus 2, here 6 + 2 = 8. siColIdxId lists siColId
            // values and fills unused slots with 0.
            SURCODE2_idx.Add(new stHdrOO4Oindex { szTableName = "SURCODE2", siIdxId = 1, szName = "SURCODE2_Code", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 8, siColIdxId = new short[4] { 2, 0, 0, 0 } });
            // SURCODE2_PRIMARY is second in the list, and siPrimaryIdx below is set to 1 to match
            // that position.
            SURCODE2_idx.Add(new stHdrOO4Oindex { szTableName = "SURCODE2", siIdxId = 2, szName = "SURCODE2_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[4] { 1, 0, 0, 0 } });

            // lRecSize 56 is the last lEndPos, 54, plus 2.
            SURCODE2_tab = new stHdrOO4Otbl
            {
                szTableName="SURCODE2",
                siNumCol = 4,
                lRecSize = 56,
                lBufSize = 58,
                pColumn = SURCODE2_col,
                siNumIdx = 2,
                siPrimaryIdx=1,
                pIndex = SURCODE2_idx
            };
        }
    }
}
