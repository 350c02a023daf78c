/*
 * Describes the PROVNOTH table as plain data: nine columns, one primary index and a table record
 * that points at both lists. The constructor builds the column and index lists before the table
 * record that references them. GetTableDefn returns that record as it stands at call time.
 */
using System.Collections.Generic;
using static DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol;
using static DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex;
using static DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl;

namespace DbUpgradeUtils.dbCheck708
{
    //PROVNOTH definition
    public class PROVNOTH
    {
        public List<dbCheckShared.stHdrOO4Ocol> PROVNOTH_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PROVNOTH_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PROVNOTH_tab { get; set; }

        /// <summary>
        /// Returns the current value of the public PROVNOTH_tab property, not a record rebuilt from
        /// the lists.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PROVNOTH_tab;
        }

        public PROVNOTH()
        {
            // The columns match PROVNOTE's after an extra leading ProvNotH column. Every later
            // column therefore sits ten positions further along: Note begins at 33 here instead of
            // 23.
            PROVNOTH_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol
                {
                    // In these definitions, siType 2 and 12 columns take lMaxLen 8 whatever lPrec
                    // says. siType 1 and 96 columns take lPrec + 1, so Note's lPrec of 255 gives
                    // lMaxLen 256.
                    siColId = 1, szName = "ProvNotH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2, szName = "ProvNote", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 20, lEndPos = 31, lMaxLen = 11
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4, szName = "Note", siType = 1, lPrec = 255, lBegPos = 33, lEndPos = 289, lMaxLen = 256
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 291, lEndPos = 299, lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 6, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 301, lEndPos = 309, lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 7, szName = "Order", siType = 2, lPrec = 5, lBegPos = 311, lEndPos = 319, lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 321, lEndPos = 329, lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 331, lEndPos = 339, lMaxLen = 8
                },
            };

            // The only index is the unique primary key on siColId 1, ProvNotH. Its lKeyLen is 8 +
            // 2 = 10.
            PROVNOTH_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex{ szTableName = "PROVNOTH", siIdxId = 1, szName = "PROVNOTH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
            };

            // lRecSize 341 is Audit's lEndPos of 339 plus 2. siNumCol 9 must match the column
            // list, because nothing derives it.
            PROVNOTH_tab = new dbCheckShared.stHdrOO4Otbl {
                szTableName = "PROVNOTH",
                siNumCol = 9,
                lRecSize = 341,
                lBufSize = 378,
                pColumn = PROVNOTH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROVNOTH_idx
            };

        }
    }
}
