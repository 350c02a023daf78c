/*
 * Describes the EOBQTY table as five column layouts, one primary index on column 1 and a header
 * tying them together. The constructor builds both lists before the header that references them,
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
    public class EOBQTY
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> EOBQTY_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> EOBQTY_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl EOBQTY_tab { get; set; }

        /// <summary>
        /// Returns EOBQTY_tab, which holds the constructor's header unless the property was
        /// reassigned.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            { return EOBQTY_tab; }
        }

        //-------------------------------
        public EOBQTY()
        {
            // Columns 2 and 3 carry the names EOBClaim and EOBClmIt, with the same 8-byte siType 2
            // layout those columns have in the EOBCLMIT table. Qualifier (siType 96, lPrec 2)
            // needs 3 bytes, so it spans 30 to 33 and Quantity starts at 35.
            EOBQTY_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
        {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "EOBQty", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "EOBClaim", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "EOBClmIt", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Qualifier", siType = 96, lPrec = 2, lBegPos = 30, lEndPos = 33, lMaxLen = 3 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Quantity", siType = 2, lPrec = 0, lBegPos = 35, lEndPos = 43, lMaxLen = 8 }
        };

            List<stHdrOO4Oindex> oObDefn = new List<stHdrOO4Oindex>();
            oObDefn.Add(new stHdrOO4Oindex { szTableName = "EOBQTY", siIdxId = 1, szName = "EOBQTY_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            EOBQTY_idx = oObDefn;

            // lRecSize 45 is Quantity's lEndPos, 43, plus two. siNumCol 5 and siNumIdx 1 match the
            // list sizes, and siPrimaryIdx 0 selects the single index.
            EOBQTY_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "EOBQTY",
                siNumCol = 5,
                lRecSize = 45,
                lBufSize = 66,
                pColumn = EOBQTY_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EOBQTY_idx
            };
        }


    }
}
