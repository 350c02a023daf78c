/*
 * Builds the schema description of the PTSDOSE table: six columns, one primary index and a header
 * that receives both lists, returned by GetTableDefn. The constructor creates the columns, then
 * the index, then the header, since the header reads the two properties. Offsets, record size and
 * counts are literals that must agree.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class PTSDOSE
    {
        public List<stHdrOO4Ocol> PTSDOSE_col { get; set; }
        public List<stHdrOO4Oindex> PTSDOSE_idx { get; set; }
        public stHdrOO4Otbl PTSDOSE_tab { get; set; }

        /// <summary>
        /// Returns the current PTSDOSE_tab. Because the property has a public setter, this may
        /// differ from the header the constructor built.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTSDOSE_tab;
        }
        public PTSDOSE()
        {

            // The columns are laid out at 0, 10, 20, 30, 40 and 50, each spanning eight positions
            // with a two-position gap after it. siType 2 columns have lMaxLen 8, and EntryTime is
            // the only siType 12 column, with lPrec 1.
            this.PTSDOSE_col = new List<stHdrOO4Ocol>(){new stHdrOO4Ocol { siColId = 1,  szName = "PtSDose"                                   ,siType = 2,
                                                            lPrec = 10                                         ,lBegPos = 0,
                                                            lEndPos = 8                                        ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 2,  szName = "PtSDrug"                                  ,siType = 2,
                                                            lPrec = 10                                         ,lBegPos = 10,
                                                            lEndPos = 18                                       ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 3,  szName = "EntryTime"                               ,siType = 12,
                                                            lPrec = 1                                          ,lBegPos = 20,
                                                            lEndPos = 28                                       ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 4,  szName = "Amount"                                  ,siType = 2,
                                                            lPrec = 10                                         ,lBegPos = 30,
                                                            lEndPos = 38                                       ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 5,  szName = "Deleted"                                 ,siType = 2,
                                                            lPrec = 5                                          ,lBegPos = 40,
                                                            lEndPos = 48                                       ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 6,  szName = "Audit"                                   ,siType = 2,
                                                            lPrec = 10                                         ,lBegPos = 50,
                                                            lEndPos = 58                                       ,lMaxLen = 8} };
    List<stHdrOO4Oindex> voidl_PTSDOSE_idx = new List<stHdrOO4Oindex>();
                // The only index, primary and unique on column 1, sits at list position 0,
                // matching the header's siPrimaryIdx.
                voidl_PTSDOSE_idx.Add(new stHdrOO4Oindex{ szTableName = "PTSDOSE"
                                          ,siIdxId = 1
                                          ,szName = "PTSDOSE_PRIMARY"             ,siPrimary = 1                         ,siUnique = 1
                                          ,siFldsInKey = 1                 ,lKeyLen = 10                                  ,siColIdxId = new short[] {
                                                                                                                                   1}});
            this.PTSDOSE_idx = voidl_PTSDOSE_idx;
    // lRecSize 60 is Audit's lEndPos, 58, plus the two-position gap. siNumCol 6 and siNumIdx 1
    // match the list counts and must be edited by hand if either list grows.
    this.PTSDOSE_tab = new stHdrOO4Otbl { szTableName = "PTSDOSE",
                                        siNumCol = 6, lRecSize = 60, lBufSize = 90,
                                          pColumn = this.PTSDOSE_col,
                                        siNumIdx = 1, siPrimaryIdx = 0,
                                          pIndex = this.PTSDOSE_idx };
        }
    }
}
