/*
 * Defines the DREASON table layout in memory: five columns, a single-column primary index on
 * DReason, and a header that links them. The constructor sets all of it up, and GetTableDefn
 * returns the header.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class DREASON
    {
        public List<stHdrOO4Ocol> DREASON_col { get; set; }
        public List<stHdrOO4Oindex> DREASON_idx { get; set; }
        public stHdrOO4Otbl DREASON_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.DREASON_tab;
        }
        public DREASON()
        {
            // Offsets follow the same rule as the other table classes: Description starts at 9,
            // two past DReason's lEndPos of 7, and IsChargeable, a type-2 column, takes 8 bytes
            // whatever its lPrec.
            DREASON_col = new List<stHdrOO4Ocol>( )
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "DReason", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol{ siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol{ siColId = 3, szName = "IsChargeable", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 4, szName = "DICharge", siType = 96, lPrec = 6, lBegPos = 52, lEndPos = 59, lMaxLen = 7 },
                new stHdrOO4Ocol{ siColId = 5, szName = "RefundCode", siType = 96, lPrec = 6, lBegPos = 61, lEndPos = 68, lMaxLen = 7 }
            }
            ;
            
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            {
                // lKeyLen 9 is DReason's lMaxLen 7 plus two.
                indexList.Add(new stHdrOO4Oindex
                { 
                    szTableName = "DREASON",
                    siIdxId = 1,
                    szName = "DREASON_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[]{1}
                });
                
                // Assigned before the header is built because the header copies this reference.
                DREASON_idx = indexList;
            }
            
            // lRecSize 70 is RefundCode's lEndPos 68 plus two; siNumCol 5 and siNumIdx 1 must be
            // kept in step with the lists by hand.
            DREASON_tab = new stHdrOO4Otbl()
            {
                szTableName  = "DREASON",
                siNumCol     = 5,
                lRecSize     = 70,
                lBufSize     = 82,
                pColumn      = this.DREASON_col,
                siNumIdx     = 1,
                siPrimaryIdx = 0,
                pIndex       = this.DREASON_idx
            }
            ;
        }
    }
}
