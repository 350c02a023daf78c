/*
 * Builds a fixed description of a three-column table whose unique key spans its two leading type 1
 * columns. GetTableDefn returns the header linking the column and index lists.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class USERNOTIFYLOG
    {
        public List<dbCheckShared.stHdrOO4Ocol> USERNOTIFYLOG_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> USERNOTIFYLOG_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl USERNOTIFYLOG_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return USERNOTIFYLOG_tab;
        }
        public USERNOTIFYLOG()
        {
            // Both type 1 columns take lPrec 50 plus 1 = 51 bytes, so ExternalId starts at 51 + 2
            // = 53 and MessageId at 104 + 2 = 106.
            USERNOTIFYLOG_col = new List<dbCheckShared.stHdrOO4Ocol> {
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 1,
                    szName = "ExternalApplication",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 0,
                    lEndPos = 51,
                    lMaxLen = 51
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 2,
                    szName = "ExternalId",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 53,
                    lEndPos = 104,
                    lMaxLen = 51
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 3,
                    szName = "MessageId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 106,
                    lEndPos = 114,
                    lMaxLen = 8
                }
            };
                                        List<dbCheckShared.stHdrOO4Oindex> indxList = new List<dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen is each key column's lMaxLen plus 2, (51 + 2) + (51 + 2) = 106. MessageId is
            // left out of the key.
            indxList.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "USERNOTIFYLOG", siIdxId = 1, szName = "USERNOTIFYLOG_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 106, siColIdxId = new short[]{ 1, 2 } });
            USERNOTIFYLOG_idx = indxList;
            // This is placed after both lists so pColumn and pIndex are set. lRecSize 116 is
            // MessageId's lEndPos 114 plus 2.
            USERNOTIFYLOG_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "USERNOTIFYLOG",
                siNumCol = 3,
                lRecSize = 116,
                lBufSize = 122,
                pColumn = USERNOTIFYLOG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = USERNOTIFYLOG_idx
            };
        }
    }
}
