/*
 * Builds the FAMLIMIT table layout: eight columns, a unique primary key made of the first three
 * columns, and a table descriptor that joins them and is returned by GetTableDefn. Each column
 * ends at lBegPos + lMaxLen, and the next begins two bytes later. The record size and key length
 * follow from those ends.
 */
using System.ComponentModel;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Windows.Forms;
namespace DbUpgradeUtils.dbCheck707
{
    public class FAMLIMIT
    {
        public List<stHdrOO4Ocol> FAMLIMIT_col { get; set; }
        public List<stHdrOO4Oindex> FAMLIMIT_idx { get; set; }
        public stHdrOO4Otbl FAMLIMIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return FAMLIMIT_tab;
        }

        /// <summary>
        /// Every call creates new lists, and the table descriptor is built after the lists it
        /// references.
        /// </summary>
        public FAMLIMIT()
        {


            // Limit and LimitBalance are type 2 with lPrec 0, yet are still 8 bytes wide, as are
            // the type 2 columns with lPrec 10 or 5, so for type 2 the width does not follow
            // lPrec. Category and Description are type 96 and take lPrec + 1 bytes.
            FAMLIMIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                   siColId = 1,
                szName = "PolicyId",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                   siColId = 2,
                szName = "CoverageId",
                siType = 2,
                lPrec = 10,
                lBegPos = 10,
                lEndPos = 18,
                lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                   siColId = 3,
                szName = "Category",
                siType = 96,
                lPrec = 6,
                lBegPos = 20,
                lEndPos = 27,
                lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                   siColId = 4,
                szName = "Description",
                siType = 96,
                lPrec = 30,
                lBegPos = 29,
                lEndPos = 60,
                lMaxLen = 31,
                },
                new stHdrOO4Ocol
                {
                   siColId = 5,
                szName = "Limit",
                siType = 2,
                lPrec = 0,
                lBegPos = 62,
                lEndPos = 70,
                lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                   siColId = 6,
                szName = "LimitOnPatient",
                siType = 2,
                lPrec = 5,
                lBegPos = 72,
                lEndPos = 80,
                lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                   siColId = 7,
                szName = "LimitBalance",
                siType = 2,
                lPrec = 0,
                lBegPos = 82,
                lEndPos = 90,
                lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                   siColId = 8,
                szName = "ResetDate",
                siType = 12,
                lPrec = 1,
                lBegPos = 92,
                lEndPos = 100,
                lMaxLen = 8,
                },
            };
            // Three-column key on PolicyId, CoverageId and Category: lKeyLen 29 = (8 + 2) + (8 +
            // 2) + (7 + 2), and siFldsInKey 3 matches the three ids in siColIdxId.
            FAMLIMIT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName     = "FAMLIMIT",
                    siIdxId         = 1,
                    szName          = "FAMLIMIT_PRIMARY",
                    siPrimary       = 1,
                    siUnique        = 1,
                    siFldsInKey     = 3,
                    lKeyLen         = 29,
                    siColIdxId      = new short[] { 1, 2, 3 },
                 },
            };

            // lRecSize 102 is ResetDate's lEndPos 100 plus 2, and lBufSize is 36 larger. siNumCol
            // 8 repeats the column count as a literal.
            FAMLIMIT_tab = new stHdrOO4Otbl
            {
                szTableName     = "FAMLIMIT",
                siNumCol        = 8,
                lRecSize        = 102,
                lBufSize        = 138,
                pColumn         = FAMLIMIT_col,
                siNumIdx        = 1,
                siPrimaryIdx    = 0,      /* index to PrimaryKey      */
                pIndex          = FAMLIMIT_idx
            };
        }
    }
}
