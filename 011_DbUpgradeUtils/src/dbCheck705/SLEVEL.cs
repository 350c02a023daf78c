/*
 * Describes the fixed layout of the SLEVEL table as in-memory metadata: twelve column descriptors,
 * one primary index, and a table descriptor that ties them together. The constructor fills the
 * column list first, then the index list, then the table descriptor that points at both.
 * GetTableDefn hands that descriptor to callers. Nothing is read from a database, and every offset
 * and size is a literal, so the numbers must be kept consistent by hand whenever a column is added
 * or resized.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{

    public class SLEVEL
    {
        /// <summary>
        /// Column descriptors in siColId order. Each column starts two bytes after the previous one
        /// ends, so this list also gives the record layout.
        /// </summary>
        public List<stHdrOO4Ocol> SLEVEL_col { get; set; }
        public List<stHdrOO4Oindex> SLEVEL_idx { get; set; }
        /// <summary>
        /// Assigned last in the constructor and null before that. The setter is public, so
        /// GetTableDefn returns whatever this property holds at the time of the call.
        /// </summary>
        public stHdrOO4Otbl SLEVEL_tab { get; set; }
	
	    public stHdrOO4Otbl GetTableDefn()
	    {
		    return SLEVEL_tab;
	    }

        public SLEVEL()
        {
            SLEVEL_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol
                {
                    // Every column here keeps lEndPos = lBegPos + lMaxLen, and the next column's
                    // lBegPos is lEndPos + 2. For example, Description begins at 10, is 31 bytes
                    // long (lPrec 30 plus 1) and ends at 41, so Deleted begins at 43. Columns with
                    // siType 2 all take 8 bytes, and siType 1 columns take lPrec + 1.
                    siColId = 1,
                    szName = "SLevel",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 10,
                    lEndPos = 41,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 43,
                    lEndPos = 51,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "GroupAccess",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 53,
                    lEndPos = 61,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "PwdChangeDays",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 63,
                    lEndPos = 71,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "SingleLogin",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 73,
                    lEndPos = 81,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "IsPtRestrict",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 83,
                    lEndPos = 91,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Comment",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 93,
                    lEndPos = 4094,
                    lMaxLen = 4001
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "MaskPatient",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4096,
                    lEndPos = 4104,
                    lMaxLen = 8
                },



                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "MaskGuarantor",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4106,
                    lEndPos = 4114,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "MaskSubscriber",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4116,
                    lEndPos = 4124,
                    lMaxLen = 8
                },


                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "MaskOther",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4126,
                    lEndPos = 4134,
                    lMaxLen = 8
                }

            };

            // Built before SLEVEL_tab because the table descriptor stores this list in pIndex.
            // Building the table first would leave pIndex null.
            SLEVEL_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // siColIdxId lists siColId values, not list positions, so { 1 } means the
                    // SLevel column. lKeyLen is the key column's lMaxLen plus 2: 8 + 2 = 10.
                    szTableName = "SLEVEL",
                    siIdxId = 1,
                    szName = "SLEVEL_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };

            // siNumCol and siNumIdx restate the list counts (12 and 1) and must be changed along
            // with the lists. lRecSize is the last column's lEndPos plus 2: MaskOther ends at
            // 4134, giving 4136. siPrimaryIdx is the zero-based position in SLEVEL_idx of the
            // entry with siPrimary 1.
            SLEVEL_tab = new stHdrOO4Otbl()
            {
                szTableName = "SLEVEL",
                siNumCol = 12,
                lRecSize = 4136,
                lBufSize = 4186,
                pColumn = SLEVEL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SLEVEL_idx
            };

        }

    }
}
