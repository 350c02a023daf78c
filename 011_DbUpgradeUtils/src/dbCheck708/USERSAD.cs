/*
 * Builds a fixed in-memory description of the USERSAD table: five columns, three indexes and a
 * table record that ties them together. The constructor fills the column list first, then the
 * index list, and then the table definition. That definition points at those same two lists, so
 * both must exist before it is built. GetTableDefn returns the table record without copying it.
 */
namespace DbUpgradeUtils.dbCheck708
{
        using System.Collections.Generic;

    public class USERSAD
    {
        // Columns 
        public List<dbCheckShared.stHdrOO4Ocol> USERSAD_col { get; set; }

        // Indexes
        public List<dbCheckShared.stHdrOO4Oindex> USERSAD_idx { get; set; }

        // Table definition
        public dbCheckShared.stHdrOO4Otbl USERSAD_tab { get; set; }

        // Access the predefined table definition
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            // Returns the object built in the constructor. Its pColumn and pIndex are the same
            // list instances as USERSAD_col and USERSAD_idx, so a caller that changes them also
            // changes this object's properties.
            return USERSAD_tab;
        }

        public USERSAD()
        {
            USERSAD_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol
                {
                    // Each column's lMaxLen equals lEndPos minus lBegPos, and the next column
                    // begins two positions after the previous one ends. For example, User spans 0
                    // to 8 and ADPre2KLogon starts at 10.
                    siColId = 1,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "ADPre2KLogon",
                    siType = 1,
                    lPrec = 128,
                    lBegPos = 10,
                    lEndPos = 139,
                    lMaxLen = 129
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "ADPre2KDomain",
                    siType = 1,
                    lPrec = 128,
                    lBegPos = 141,
                    lEndPos = 270,
                    lMaxLen = 129
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "ADLogon",
                    siType = 1,
                    lPrec = 128,
                    lBegPos = 272,
                    lEndPos = 401,
                    lMaxLen = 129
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "ADDomain",
                    siType = 1,
                    lPrec = 128,
                    lBegPos = 403,
                    lEndPos = 532,
                    lMaxLen = 129
                }
            };

            List<dbCheckShared.stHdrOO4Oindex> indexValues = new List<dbCheckShared.stHdrOO4Oindex>();

            // lKeyLen is the key column's lMaxLen plus two: 129 + 2 = 131. siColIdxId holds
            // siColId values, so 4 selects ADLogon.
            indexValues.Add(new dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "USERSAD",
                siIdxId = 1,
                szName = "USERSAD_ADLOGON",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 131,
                siColIdxId = new short[] { 4 },
            });

            indexValues.Add(new dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "USERSAD",
                siIdxId = 2,
                szName = "USERSAD_ADPRE2KLOGON",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 131,
                siColIdxId = new short[] { 2 },
            });

            // The key covers User, ADPre2KLogon and ADPre2KDomain. Its length of 272 is (8+2) +
            // (129+2) + (129+2).
            indexValues.Add(new dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "USERSAD",
                siIdxId = 3,
                szName = "USERSAD_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 3,
                lKeyLen = 272,
                siColIdxId = new short[] { 1, 2, 3 },
            });

            USERSAD_idx = indexValues;

            // lRecSize of 534 is the last column's end, 532, plus two. siPrimaryIdx of 2 matches
            // the zero-based position of USERSAD_PRIMARY in the index list, not its siIdxId of 3.
            // siNumCol and siNumIdx match the counts of the two lists.
            USERSAD_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "USERSAD",
                siNumCol = 5,
                lRecSize = 534,
                lBufSize = 538,
                pColumn = USERSAD_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = USERSAD_idx,
            };
        }
    }
}
