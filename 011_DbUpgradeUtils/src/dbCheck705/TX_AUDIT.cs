/*
 * Defines a one-column layout whose only column, a date, is also its unique primary key. The
 * constructor builds the pieces, and GetTableDefn returns the assembled table entry.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class TX_AUDIT
    {
        public List<stHdrOO4Ocol> TX_AUDIT_col { get; set; }
        public List<stHdrOO4Oindex> TX_AUDIT_idx { get; set; }
        public stHdrOO4Otbl TX_AUDIT_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return TX_AUDIT_tab;
        }

        public TX_AUDIT()
        {
            TX_AUDIT_col = new List<stHdrOO4Ocol> { 
                 new stHdrOO4Ocol{ siColId = 1, szName = "AuditDate", siType = 12, lPrec = 1, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
            };

            // The date key still gets lKeyLen 10, the same as an 8-byte numeric key elsewhere.
            TX_AUDIT_idx = new List<stHdrOO4Oindex>()
            {
                                    new stHdrOO4Oindex{
                    szTableName = "TX_AUDIT",
                                siIdxId = 1,
                                                szName = "TX_AUDIT_PRIMARY",
                                siPrimary = 1,
                                siUnique = 1,
                                siFldsInKey = 1,
                                lKeyLen = 10,
                    siColIdxId = new short[] { 1 } 
                }
                            };

          // lRecSize and lBufSize are both 10: the 8-byte date at 0..8 plus the 2-byte gap that
          // follows each column.
          TX_AUDIT_tab = new stHdrOO4Otbl
          {
              szTableName = "TX_AUDIT",
              siNumCol = 1,
              lRecSize = 10,
              lBufSize = 10,
              pColumn = TX_AUDIT_col,
              siNumIdx = 1,
              siPrimaryIdx = 0,
              pIndex = TX_AUDIT_idx,
          };
        }
    }
}
