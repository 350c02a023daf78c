/*
 * Defines the PERCDHIS table's metadata: twelve columns, two indexes, and a table descriptor that
 * ties them together. The constructor fills the column list, then the index list, then the
 * descriptor. The descriptor refers to both lists, so they have to exist before it is built.
 * GetTableDefn returns the descriptor as stored. The first column, PerCdHis, is the unique primary
 * key, while a second, non-unique index covers PerCondDis.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PERCDHIS
    {

#region field_definitions_PERCDHIS

        /// <summary>
        /// Once the constructor finishes, this is the same list object as PERCDHIS_tab.pColumn, so
        /// adding or removing entries here also shows through the descriptor.
        /// </summary>
        public List<stHdrOO4Ocol> PERCDHIS_col { get; set; }
        public List<stHdrOO4Oindex> PERCDHIS_idx { get; set; }
        public stHdrOO4Otbl PERCDHIS_tab { get; set; }

#endregion

        public stHdrOO4Otbl GetTableDefn()
        {
            return PERCDHIS_tab;
        }

        /// <summary>
        /// Each call builds fresh lists, so each PERCDHIS instance owns its own metadata objects,
        /// and changing one instance's lists does not affect another. The siType 96 columns have
        /// lMaxLen one above lPrec (ProdType 1→2, Provider 10→11, PerCond 6→7), while the siType 2
        /// columns take 8 bytes whether lPrec is 5 or 10.
        /// </summary>
        public PERCDHIS()
        {

            //PERCDHIS
            this.PERCDHIS_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {
                    // For each column, lEndPos minus lBegPos equals its lMaxLen, and the next
                    // column begins 2 bytes after the previous end. The chain runs from 0 up to
                    // SiteRestricted, which ends at 114, giving lRecSize 116.
                    siColId = 1,
                    szName = "PerCdHis",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 2,
                    szName = "PerCondDis",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 3,
                    szName = "ProdType",
                    siType = 96,
                    lPrec = 1,
                    lBegPos = 20,
                    lEndPos = 22,
                    lMaxLen = 2
                },
                new stHdrOO4Ocol {
                    siColId = 4,
                    szName = "Provider",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 24,
                    lEndPos = 35,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol {
                    siColId = 5,
                    szName = "PerCond",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 37,
                    lEndPos = 44,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol {
                    siColId = 6,
                    szName = "Section",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 46,
                    lEndPos = 54,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 7,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 56,
                    lEndPos = 64,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 8,
                    szName = "Color",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 66,
                    lEndPos = 74,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 9,
                    szName = "Chart",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 76,
                    lEndPos = 84,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 10,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 86,
                    lEndPos = 94,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 11,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 96,
                    lEndPos = 104,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 12,
                    szName = "SiteRestricted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 106,
                    lEndPos = 114,
                    lMaxLen = 8
                }
            };
            // Index order matters here. The non-unique PERCONDDIS index comes first, so the
            // primary index sits at position 1 of the list. That is why the descriptor's
            // siPrimaryIdx is 1, while the index's own siIdxId is 2.
            this.PERCDHIS_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex {
                    // lKeyLen 10 is PerCondDis's lMaxLen 8 plus 2. siColIdxId names the key column
                    // by its siColId, 2.
                    szTableName = "PERCDHIS",
                    siIdxId = 1,
                    szName = "PERCDHIS_PERCONDDIS",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2 }
                },
                new stHdrOO4Oindex {
                    szTableName = "PERCDHIS",
                    siIdxId = 2,
                    szName = "PERCDHIS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };
            // siNumCol 12 and siNumIdx 2 are literals that match the list counts. lBufSize 170 is
            // also a literal and is not derived from the column data in this code.
            this.PERCDHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PERCDHIS",
                siNumCol = 12,
                lRecSize = 116,
                lBufSize = 170,
                pColumn = PERCDHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PERCDHIS_idx
            };

        }




    }

}
