/*
 * Describes the RUPD$_PTLDETAILS table as fixed data: four column descriptors and a table header.
 * Unlike the neighbouring tables, it has no index list.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
// ReSharper disable InconsistentNaming
// ReSharper disable once CheckNamespace

namespace DbUpgradeUtils.dbCheck707
{
    public class RUPD__PTLDETAILS
    {
        public RUPD__PTLDETAILS()
        {
            // CHANGE_VECTOR$$ takes lMaxLen 256, running from 24 to 24 + 256 = 280. SNAPID has
            // lPrec 0 but is still 8 wide, like the other siType 2 columns.
            RUPD__PTLDETAILS_col = new List<stHdrOO4Ocol>()
            {
             new stHdrOO4Ocol{ siColId = 1, szName = "PtLetter", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
             ,  new stHdrOO4Ocol{ siColId = 2, szName = "DMLTYPE$$", siType = 1, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2 }
             ,  new stHdrOO4Ocol{ siColId = 3, szName = "SNAPID", siType = 2, lPrec = 0, lBegPos = 14, lEndPos = 22, lMaxLen = 8 }
             ,  new stHdrOO4Ocol{ siColId = 4, szName = "CHANGE_VECTOR$$", siType = 0, lPrec = 255, lBegPos = 24, lEndPos = 280, lMaxLen = 256 }
            };
            // szTableName keeps "$_" while the class and property names use "__" instead. siNumIdx
            // 0 goes with pIndex set directly to null. lRecSize 282 is 280 plus two.
            RUPD__PTLDETAILS_tab = new stHdrOO4Otbl()
            {
                szTableName = "RUPD$_PTLDETAILS",
                siNumCol    = 4,
                lRecSize    = 282,
                lBufSize    = 290,
                pColumn     = RUPD__PTLDETAILS_col,
                siNumIdx    = 0,
                siPrimaryIdx = 0,
                pIndex      = null
            };
        }

        public List<stHdrOO4Ocol> RUPD__PTLDETAILS_col
        {
            get;
            set;
        }

        /// <summary>
        /// Never assigned in the constructor, so it reads null unless a caller sets it.
        /// </summary>
        public List<stHdrOO4Oindex> RUPD__PTLDETAILS_idx
        {
            get;
            set;
        }

        public stHdrOO4Otbl RUPD__PTLDETAILS_tab
        {
            get;
            set;
        }




        public stHdrOO4Otbl GetTableDefn()
        {
            return RUPD__PTLDETAILS_tab;
        }
    }
}
