/*
 * Defines table PTRCGRIH as data: five type 2 columns, two indexes and a header that the
 * constructor builds from both lists and GetTableDefn returns. The field initializers run first,
 * so both lists are filled by the time the header takes them.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class PTRCGRIH
    {
        /// <summary>
        /// Every column here uses type code 2 with lMaxLen 8, so each one spans ten positions from
        /// its lBegPos to the next column's start, giving starts of 0, 10, 20, 30 and 40.
        /// </summary>
        public List<stHdrOO4Ocol> PTRCGRIH_col { get; set; } = new List<stHdrOO4Ocol>()
        {
      new stHdrOO4Ocol { siColId = 1, szName = "PtRcGrIH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 2, szName = "PtRcGrp", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 3, szName = "PtRecall", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 4, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }    
        };
        /// <summary>
        /// PTRCGRIH_PTRCGRPKEY spans PtRcGrp and PtRecall, and its lKeyLen of 20 is their lPrec
        /// values summed (10 + 10).
        /// </summary>
        public List<stHdrOO4Oindex> PTRCGRIH_idx { get; set; } = new List<stHdrOO4Oindex>()
        {
            new stHdrOO4Oindex { szTableName= "PTRCGRIH", siIdxId = 1, szName = "PTRCGRIH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 1 } }
    ,   new stHdrOO4Oindex { szTableName= "PTRCGRIH", siIdxId = 2, szName = "PTRCGRIH_PTRCGRPKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{ 2, 3 } }
        };

        public stHdrOO4Otbl PTRCGRIH_tab { get; set; }

        public PTRCGRIH()
        {
            // lRecSize 50 is the last lEndPos of 48 plus two. siPrimaryIdx 0 matches the primary
            // entry's place as the first item in the list.
            PTRCGRIH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTRCGRIH",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = PTRCGRIH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTRCGRIH_idx,
            };
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTRCGRIH_tab;
        }
    }
}
