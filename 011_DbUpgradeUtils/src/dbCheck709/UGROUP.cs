/*
 * Builds a fixed description of a two-column table in its constructor: column entries with byte
 * offsets and lengths, one unique key index, and a header that points at both lists, which
 * GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class UGROUP
    {
        public List<dbCheckShared.stHdrOO4Ocol> UGROUP_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> UGROUP_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl UGROUP_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return UGROUP_tab;
        }
        public UGROUP()
        {
            // Each lEndPos is lBegPos plus lMaxLen, and the next column starts 2 past it, so
            // Description runs from 7 + 2 = 9 to 9 + 31 = 40.
            UGROUP_col = new List<dbCheckShared.stHdrOO4Ocol> {
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 1,
                    szName = "UGroup",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 2,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31
                }
            };
                                        List<dbCheckShared.stHdrOO4Oindex> indxList = new List<dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen 9 is the key column's lMaxLen 7 plus 2, and siColIdxId names that column by
            // its 1-based siColId.
            indxList.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "UGROUP", siIdxId = 1, szName = "UGROUP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{ 1 } });
            UGROUP_idx = indxList;
            // This runs last because it reads both lists; lRecSize 42 is the final lEndPos 40 plus
            // 2.
            UGROUP_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "UGROUP",
                siNumCol = 2,
                lRecSize = 42,
                lBufSize = 46,
                pColumn = UGROUP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = UGROUP_idx
            };
        }
    }
}
