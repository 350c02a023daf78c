/*
 * Describes the FACILITY table's fixed record layout. The constructor creates sixteen column
 * descriptors, one unique primary index on the Code column and a table descriptor that points at
 * both lists, and GetTableDefn returns that descriptor. Each column spans lBegPos to lBegPos +
 * lMaxLen and is followed by a two-byte gap, so widths, offsets, record size and key length are
 * tied together. A change to one column's lMaxLen moves every column after it.
 */
using System.ComponentModel;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Windows.Forms;
namespace DbUpgradeUtils.dbCheck707
{
    public class FACILITY
    {
        /// <summary>
        /// Entries are in siColId order from 1 to 16; the index names columns by these ids.
        /// </summary>
        public List<stHdrOO4Ocol> FACILITY_col { get; set; }
        public List<stHdrOO4Oindex> FACILITY_idx { get; set; }
        public stHdrOO4Otbl FACILITY_tab { get; set; }

        /// <summary>
        /// Returns the descriptor stored by the constructor, unchanged, or whatever was later
        /// assigned to FACILITY_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return FACILITY_tab;
        }

        /// <summary>
        /// Both lists are assigned before FACILITY_tab because its initializer reads them.
        /// </summary>
        public FACILITY()
        {


            // Most columns are type 96 text with lMaxLen = lPrec + 1: City has lPrec 24, so it
            // takes 25 bytes from 108 to 133. Note is type 1 with lPrec 4000 and fills 180 to
            // 4181, which pushes every later column above 4183. The type 2 columns IsOther, IsTIN
            // and Inactive take 8 bytes each.
            FACILITY_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                   siColId = 1,
                szName = "Code",
                siType = 96,
                lPrec = 6,
                lBegPos = 0,
                lEndPos = 7,
                lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                   siColId = 2,
                szName = "Description",
                siType = 96,
                lPrec = 30,
                lBegPos = 9,
                lEndPos = 40,
                lMaxLen = 31,
                },
                new stHdrOO4Ocol
                {
                   siColId = 3,
                szName = "Address1",
                siType = 96,
                lPrec = 30,
                lBegPos = 42,
                lEndPos = 73,
                lMaxLen = 31,
                },
                new stHdrOO4Ocol
                {
                   siColId = 4,
                szName = "Address2",
                siType = 96,
                lPrec = 30,
                lBegPos = 75,
                lEndPos = 106,
                lMaxLen = 31,
                },
                new stHdrOO4Ocol
                {
                   siColId = 5,
                szName = "City",
                siType = 96,
                lPrec = 24,
                lBegPos = 108,
                lEndPos = 133,
                lMaxLen = 25,
                },
                new stHdrOO4Ocol
                {
                   siColId = 6,
                szName = "Province",
                siType = 96,
                lPrec = 6,
                lBegPos = 135,
                lEndPos = 142,
                lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                   siColId = 7,
                szName = "Postal",
                siType = 96,
                lPrec = 15,
                lBegPos = 144,
                lEndPos = 160,
                lMaxLen = 16,
                },
                new stHdrOO4Ocol
                {
                   siColId = 8,
                szName = "Area",
                siType = 96,
                lPrec = 4,
                lBegPos = 162,
                lEndPos = 167,
                lMaxLen = 5,
                },
                new stHdrOO4Ocol
                {
                   siColId = 9,
                szName = "Phone",
                siType = 96,
                lPrec = 8,
                lBegPos = 169,
                lEndPos = 178,
                lMaxLen = 9,
                },
                new stHdrOO4Ocol
                {
                   siColId = 10,
                szName = "Note",
                siType = 1,
                lPrec = 4000,
                lBegPos = 180,
                lEndPos = 4181,
                lMaxLen = 4001,
                },
                new stHdrOO4Ocol
                {
                   siColId = 11,
                szName = "IsOther",
                siType = 2,
                lPrec = 5,
                lBegPos = 4183,
                lEndPos = 4191,
                lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                   siColId = 12,
                szName = "AddressOther",
                siType = 96,
                lPrec = 15,
                lBegPos = 4193,
                lEndPos = 4209,
                lMaxLen = 16,
                },
                new stHdrOO4Ocol
                {
                   siColId = 13,
                szName = "NPI",
                siType = 1,
                lPrec = 10,
                lBegPos = 4211,
                lEndPos = 4222,
                lMaxLen = 11,
                },
                new stHdrOO4Ocol
                {
                   siColId = 14,
                szName = "IDNumber",
                siType = 1,
                lPrec = 15,
                lBegPos = 4224,
                lEndPos = 4240,
                lMaxLen = 16,
                },
                new stHdrOO4Ocol
                {
                   siColId = 15,
                szName = "IsTIN",
                siType = 2,
                lPrec = 5,
                lBegPos = 4242,
                lEndPos = 4250,
                lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                   siColId = 16,
                szName = "Inactive",
                siType = 2,
                lPrec = 5,
                lBegPos = 4252,
                lEndPos = 4260,
                lMaxLen = 8,
                },
            };
            // lKeyLen 9 is Code's lMaxLen 7 plus the two-byte gap.
            FACILITY_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName     = "FACILITY",
                    siIdxId         = 1,
                    szName          = "FACILITY_PRIMARY",
                    siPrimary       = 1,
                    siUnique        = 1,
                    siFldsInKey     = 1,
                    lKeyLen         = 9,
                    siColIdxId      = new short[] { 1 },
                 },
            };

            // lRecSize 4262 is Inactive's lEndPos 4260 plus 2, and lBufSize is 44 larger. siNumCol
            // 16 and siNumIdx 1 are literals that must match the lists. siPrimaryIdx 0 is the
            // position of the only index in pIndex.
            FACILITY_tab = new stHdrOO4Otbl
            {
                szTableName     = "FACILITY",
                siNumCol        = 16,
                lRecSize        = 4262,
                lBufSize        = 4306,
                pColumn         = FACILITY_col,
                siNumIdx        = 1,
                siPrimaryIdx    = 0,      /* index to PrimaryKey      */
                pIndex          = FACILITY_idx
            };
        }
    }
}
