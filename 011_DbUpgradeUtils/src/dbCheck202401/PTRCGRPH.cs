/*
 * Defines table PTRCGRPH as data: six type 2 columns, two indexes and a header that the
 * constructor builds and GetTableDefn returns. The columns are PTRCGRP's with a leading PtRcGrpH
 * column added, so each of PTRCGRP's columns sits ten positions further in.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class PTRCGRPH
    {
        /// <summary>
        /// With six columns of ten positions each, the last one, Audit, runs from 50 to 58, and
        /// that end position sets lRecSize.
        /// </summary>
        public List<stHdrOO4Ocol> PTRCGRPH_col { get; set; } = new List<stHdrOO4Ocol>()
        {
      new stHdrOO4Ocol { siColId = 1, szName = "PtRcGrpH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 2, szName = "PtRcGrp", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 4, szName = "RcGroup", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 5, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 }    
        };
        /// <summary>
        /// The second index keys on PtRcGrp and Patient (columns 2 and 3), and its lKeyLen of 20 is
        /// their lPrec values summed (10 + 10). The unique primary index is on PtRcGrpH alone.
        /// </summary>
        public List<stHdrOO4Oindex> PTRCGRPH_idx { get; set; } = new List<stHdrOO4Oindex>()
        {
            new stHdrOO4Oindex { szTableName= "PTRCGRPH", siIdxId = 1, szName = "PTRCGRPH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 1 } }
    ,   new stHdrOO4Oindex { szTableName= "PTRCGRPH", siIdxId = 2, szName = "PTRCGRPH_PTRCGRPKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{ 2, 3 } }
        };

        public stHdrOO4Otbl PTRCGRPH_tab { get; set; }

        public PTRCGRPH()
        {
            // lRecSize 60 is the last lEndPos of 58 plus two. siPrimaryIdx 0 is the first list
            // entry, which is the one flagged siPrimary.
            PTRCGRPH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTRCGRPH",
                siNumCol = 6,
                lRecSize = 60,
                lBufSize = 90,
                pColumn = PTRCGRPH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTRCGRPH_idx,
            };
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTRCGRPH_tab;
        }
    }
}
