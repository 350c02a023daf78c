/*
 * Builds the fixed description of the ETHNIC table: four columns, one unique primary index on the
 * first column, and a table descriptor linking them, which GetTableDefn returns as stored. Each
 * column spans lBegPos to lBegPos + lMaxLen, and the next column starts two bytes after that end.
 */
using System.ComponentModel;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Windows.Forms;
namespace DbUpgradeUtils.dbCheck707
{
    public class ETHNIC
    {
        public List<stHdrOO4Ocol> ETHNIC_col { get; set; }
        public List<stHdrOO4Oindex> ETHNIC_idx { get; set; }
        public stHdrOO4Otbl ETHNIC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ETHNIC_tab;
        }

        public ETHNIC()
        {


            // Text columns of types 96 and 1 reserve lPrec + 1 bytes: Ethnic has lPrec 6, so its 7
            // bytes span 0 to 7 and Description starts at 9. The two type 2 columns take 8 bytes
            // each.
            ETHNIC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                   siColId = 1,
                szName = "Ethnic",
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
                siType = 1,
                lPrec = 30,
                lBegPos = 9,
                lEndPos = 40,
                lMaxLen = 31,
                },
                new stHdrOO4Ocol
                {
                   siColId = 3,
                szName = "USType",
                siType = 2,
                lPrec = 5,
                lBegPos = 42,
                lEndPos = 50,
                lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                   siColId = 4,
                szName = "Inactive",
                siType = 2,
                lPrec = 5,
                lBegPos = 52,
                lEndPos = 60,
                lMaxLen = 8,
                },
            };
            // lKeyLen 9 is the Ethnic column's lMaxLen 7 plus the two-byte gap.
            ETHNIC_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName     = "ETHNIC",
                    siIdxId         = 1,
                    szName          = "ETHNIC_PRIMARY",
                    siPrimary       = 1,
                    siUnique        = 1,
                    siFldsInKey     = 1,
                    lKeyLen         = 9,
                    siColIdxId      = new short[] { 1 },
                 },
            };

            // Assigned after both lists so pColumn and pIndex are not null. lRecSize 62 is
            // Inactive's lEndPos 60 plus 2, and lBufSize is 12 larger. siNumCol 4 is a literal
            // that is not computed from the list, so it has to change along with the columns.
            ETHNIC_tab = new stHdrOO4Otbl
            {
                szTableName     = "ETHNIC",
                siNumCol        = 4,
                lRecSize        = 62,
                lBufSize        = 74,
                pColumn         = ETHNIC_col,
                siNumIdx        = 1,
                siPrimaryIdx    = 0,      /* index to PrimaryKey      */
                pIndex          = ETHNIC_idx
            };
        }
    }
}
