/*
 * Defines the two-column PTLCONTENT table layout and its single primary index, built in the
 * constructor and returned through GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTLCONTENT
    {
        public List<stHdrOO4Ocol> PTLCONTENT_col { get; set; }
        public List<stHdrOO4Oindex> PTLCONTENT_idx { get; set; }
        public stHdrOO4Otbl PTLCONTENT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTLCONTENT_tab;
        }
        public PTLCONTENT()
        {
            // CONTENT has siType 114 and lPrec 1 yet occupies 484 bytes (from 10 to 494), so its
            // width comes from lMaxLen alone. The record then ends at 494 + 2 = 496.
            this.PTLCONTENT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1,szName = "PtLetter",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 2,szName = "CONTENT",siType = 114,lPrec = 1,lBegPos = 10,lEndPos = 494,lMaxLen = 484 }
            };
            this.PTLCONTENT_idx = new List<stHdrOO4Oindex>();
            // The index name carries the PTLETTER prefix rather than the table name; szTableName
            // still ties the entry to PTLCONTENT.
            this.PTLCONTENT_idx.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "PTLCONTENT",
                    siIdxId = 1,
                    szName = "PTLETTER_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            );
            // With one index, siPrimaryIdx 0 points at the only entry.
            this.PTLCONTENT_tab = new stHdrOO4Otbl
            {
                szTableName = "PTLCONTENT",
                siNumCol = 2,
                lRecSize = 496,
                lBufSize = 502,
                pColumn = this.PTLCONTENT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PTLCONTENT_idx
            };
        }
    }
}
