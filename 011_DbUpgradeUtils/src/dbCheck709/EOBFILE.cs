/*
 * Describes the EOBFILE table as five column layouts, one primary index and a header referring to
 * both lists. The constructor builds them in that order so the header can take the finished lists,
 * and GetTableDefn returns the header.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

using System.Reflection.Emit;
using System.Resources;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    //---------------------------------------------------------------
    public class EOBFILE
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> EOBFILE_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> EOBFILE_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl EOBFILE_tab { get; set; }

        /// <summary>
        /// Returns the current EOBFILE_tab, which is the constructor's header unless the property
        /// was reassigned later.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            { return EOBFILE_tab; }
        }

        //-------------------------------
        public EOBFILE()
        {
            // CONTENT (siType 113) has the widest slot, 484 bytes from 278 to 762. FileName
            // follows the siType 1 rule of lMaxLen equal to lPrec plus one (255 gives 256). Each
            // column starts two bytes past the previous lEndPos, for example EOBDate at 10 after
            // EOBFile ends at 8.
            EOBFILE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
        {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "EOBFile", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "EOBDate", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "FileName", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 278, lEndPos = 762, lMaxLen = 484 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 764, lEndPos = 772, lMaxLen = 8 }
        };

            List<stHdrOO4Oindex> oObDefn = new List<stHdrOO4Oindex>();
            oObDefn.Add(new stHdrOO4Oindex { szTableName = "EOBFILE", siIdxId = 1, szName = "EOBFILE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            EOBFILE_idx = oObDefn;

            // lRecSize 774 is Audit's lEndPos, 772, plus two. siPrimaryIdx 0 points at the only
            // index, which is primary and unique on column 1.
            EOBFILE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "EOBFILE",
                siNumCol = 5,
                lRecSize = 774,
                lBufSize = 786,
                pColumn = EOBFILE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EOBFILE_idx
            };
        }


    }
}
