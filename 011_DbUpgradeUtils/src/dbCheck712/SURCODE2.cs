/*
 * Builds a fixed, in-memory description of the SURCODE2 table: four column entries with byte
 * offsets, two index entries, and a table header that points at both lists. The constructor fills
 * the lists first and the header last, and GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class SURCODE2
    {
        public List<stHdrOO4Ocol> SURCODE2_col { get; set; }
        public List<stHdrOO4Oindex> SURCODE2_idx { get; set; }
        public stHdrOO4Otbl SURCODE2_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.SURCODE2_tab;
        }

        public SURCODE2()
        {
            // Each column starts two bytes after the previous one ends, and lEndPos is lBegPos
            // plus lMaxLen. For example, Code runs from 10 to 10 + 6 = 16, and Description starts
            // at 18.
            SURCODE2_col = new List<stHdrOO4Ocol>
            {

            new stHdrOO4Ocol(){siColId = 1,szName = "Auto",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8 },
            new stHdrOO4Ocol(){siColId = 2,szName = "Code",siType = 96,lPrec = 5,lBegPos = 10,lEndPos = 16,lMaxLen = 6 },
            new stHdrOO4Ocol(){siColId = 3,szName = "Description",siType = 96,lPrec = 25,lBegPos = 18,lEndPos = 44,lMaxLen = 26 },
            new stHdrOO4Ocol(){siColId = 4,szName = "Signature",siType = 2,lPrec = 5,lBegPos = 46,lEndPos = 54,lMaxLen = 8 }
            };
            var stIdx = new List<stHdrOO4Oindex>();
            stIdx.Add(new stHdrOO4Oindex() { szTableName = "SURCODE2", siIdxId = 1, szName = "SURCODE2_Code", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 8, siColIdxId = new short[] { 2 } });
            stIdx.Add(new stHdrOO4Oindex() { szTableName = "SURCODE2", siIdxId = 2, szName = "SURCODE2_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            SURCODE2_idx = stIdx;
            // lRecSize 56 is the last lEndPos, 54, plus two. siPrimaryIdx 1 is the zero-based list
            // position of SURCODE2_PRIMARY, not its siIdxId of 2.
            SURCODE2_tab = new stHdrOO4Otbl() { szTableName = "SURCODE2", siNumCol = 4, lRecSize = 56, lBufSize = 58, pColumn = SURCODE2_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = SURCODE2_idx };
		}
    }
}
