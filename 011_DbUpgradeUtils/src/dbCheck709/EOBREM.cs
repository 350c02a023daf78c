/*
 * Describes the EOBREM table as three column layouts, one primary index and a header built from
 * both. The constructor fills the lists first because the header is initialised from them, and
 * GetTableDefn returns that header.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

using System.Reflection.Emit;
using System.Resources;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    //---------------------------------------------------------------
    public class EOBREM
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> EOBREM_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> EOBREM_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl EOBREM_tab { get; set; }

        /// <summary>
        /// Returns the EOBREM_tab header as it is currently set.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            { return EOBREM_tab; }
        }

        //-------------------------------
        public EOBREM()
        {
            // EOBRem and EOBClmIt are 8-byte siType 2 slots starting at 0 and 10. RARemark (siType
            // 96, lPrec 6) needs lMaxLen 7, so it starts at 20 and ends at 27.
            EOBREM_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
        {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "EOBRem", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "EOBClmIt", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "RARemark", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 }
        };

            List<stHdrOO4Oindex> oObDefn = new List<stHdrOO4Oindex>();
            oObDefn.Add(new stHdrOO4Oindex { szTableName = "EOBREM", siIdxId = 1, szName = "EOBREM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            EOBREM_idx = oObDefn;

            // lRecSize 29 is RARemark's lEndPos, 27, plus two. siPrimaryIdx 0 selects the sole
            // index, which keys on column 1, EOBRem.
            EOBREM_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "EOBREM",
                siNumCol = 3,
                lRecSize = 29,
                lBufSize = 38,
                pColumn = EOBREM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EOBREM_idx
            };
        }


    }
}
