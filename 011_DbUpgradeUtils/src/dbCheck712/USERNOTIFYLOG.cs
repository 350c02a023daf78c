/*
 * Describes the three-column USERNOTIFYLOG table as column, index and header metadata. The
 * constructor builds them in that order so the header can reference both finished lists, and
 * GetTableDefn returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck712
{
    public class USERNOTIFYLOG
    {
        public List<stHdrOO4Ocol> USERNOTIFYLOG_col { get; set; }
        public List<stHdrOO4Oindex> USERNOTIFYLOG_idx { get; set; }
        public stHdrOO4Otbl USERNOTIFYLOG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return USERNOTIFYLOG_tab;
        }
        public USERNOTIFYLOG()
        {
            this.USERNOTIFYLOG_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol {
                    // ExternalApplication spans 0..51, ExternalId 53..104 and MessageId 106..114,
                    // each starting two bytes after the previous end. lRecSize 116 is 114 + 2.
                    siColId =  1,
                    szName = "ExternalApplication",
                    siType =  1,
                    lPrec =  50,
                    lBegPos =  0,
                    lEndPos =  51,
                    lMaxLen =  51,
                },
                new stHdrOO4Ocol {
                    siColId =  2,
                    szName = "ExternalId",
                    siType =  1,
                    lPrec =  50,
                    lBegPos =  53,
                    lEndPos =  104,
                    lMaxLen =  51,
                },
                new stHdrOO4Ocol {
                    siColId =  3,
                    szName = "MessageId",
                    siType =  2,
                    lPrec =  10,
                    lBegPos =  106,
                    lEndPos =  114,
                    lMaxLen =  8,
                },
            };
            this.USERNOTIFYLOG_idx = new List<stHdrOO4Oindex>();
            // This is the only index, unique over ExternalApplication and ExternalId, so each pair
            // of those values can appear once and MessageId is not part of the key. lKeyLen is (51
            // + 2) + (51 + 2) = 106.
            this.USERNOTIFYLOG_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "USERNOTIFYLOG",
                siIdxId = 1 ,
                szName = "USERNOTIFYLOG_PK",
                siPrimary = 1 ,
                siUnique = 1 ,
                siFldsInKey = 2 ,
                lKeyLen = 106 ,
                siColIdxId = new short[]{1,2,},
            });

            // siNumCol 3 and siNumIdx 1 must be kept equal to the list counts, and siPrimaryIdx 0
            // is the key's position in pIndex.
            this.USERNOTIFYLOG_tab = new stHdrOO4Otbl
            {
                szTableName = "USERNOTIFYLOG",
                siNumCol = 3,
                lRecSize = 116,
                lBufSize = 122,
                pColumn = this.USERNOTIFYLOG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.USERNOTIFYLOG_idx,
            };
        }
    }
}
