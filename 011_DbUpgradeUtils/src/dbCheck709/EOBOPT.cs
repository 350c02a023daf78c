/*
 * Describes the EOBOPT table as seven column layouts, a single primary index and a table header.
 * The constructor builds the two lists first because the header is initialised from them, and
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
    public class EOBOPT
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> EOBOPT_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> EOBOPT_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl EOBOPT_tab { get; set; }

        /// <summary>
        /// Returns EOBOPT_tab as it currently stands, which is normally the header from the
        /// constructor.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            { return EOBOPT_tab; }
        }

        //-------------------------------
        public EOBOPT()
        {
            // Most columns here are siType 96, whose lMaxLen is lPrec plus one: PayeeIdCode's 15
            // gives 16, and each 6-wide code gives 7. The two siType 2 mode columns take 8 bytes
            // each. Offsets advance by lMaxLen plus two, so PayeeIdCode spans 0 to 16 and
            // EDIPmtCode begins at 18.
            EOBOPT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
        {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "PayeeIdCode", siType = 96, lPrec = 15, lBegPos = 0, lEndPos = 16, lMaxLen = 16 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "EDIPmtCode", siType = 96, lPrec = 6, lBegPos = 18, lEndPos = 25, lMaxLen = 7 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "EDIEFTCode", siType = 96, lPrec = 6, lBegPos = 27, lEndPos = 34, lMaxLen = 7 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "EDIUnderPayMode", siType = 2, lPrec = 5, lBegPos = 36, lEndPos = 44, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "EDIOverPayMode", siType = 2, lPrec = 5, lBegPos = 46, lEndPos = 54, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "DefaultDBAdjust", siType = 96, lPrec = 6, lBegPos = 56, lEndPos = 63, lMaxLen = 7 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "DefaultCRAdjust", siType = 96, lPrec = 6, lBegPos = 65, lEndPos = 72, lMaxLen = 7 }
        };

            List<stHdrOO4Oindex> oObDefn = new List<stHdrOO4Oindex>();
            // The only index keys on column 1, PayeeIdCode, and is both primary and unique. It
            // sits at position 0, which is the value siPrimaryIdx takes below.
            oObDefn.Add(new stHdrOO4Oindex { szTableName = "EOBOPT", siIdxId = 1, szName = "EOBOPT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 18, siColIdxId = new short[] { 1 } });
            EOBOPT_idx = oObDefn;

            // lRecSize 74 is DefaultCRAdjust's lEndPos, 72, plus two. siNumCol 7 and siNumIdx 1
            // match the list sizes.
            EOBOPT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "EOBOPT",
                siNumCol = 7,
                lRecSize = 74,
                lBufSize = 98,
                pColumn = EOBOPT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EOBOPT_idx
            };
        }


    }
}
