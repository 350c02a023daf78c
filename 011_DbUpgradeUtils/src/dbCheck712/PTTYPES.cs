/*
 * Builds the schema description for PTTYPES: four columns, a single index that is both primary and
 * unique on the first two columns, and a header that links both lists. The constructor fills the
 * columns, then the index list, then the header, and GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTTYPES
    {
        // Define a variable to hold your structure
        public List<stHdrOO4Ocol> PTTYPES_col
        {
            get;
            set;
        }

        // Define a variable to hold your structure
        public List<stHdrOO4Oindex> PTTYPES_idx
        {
            get;
            set;
        }

        // Define a variable to hold your structure
        public stHdrOO4Otbl PTTYPES_tab
        {
            get;
            set;
        }

        // Method to return the structure
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTTYPES_tab;
        }

        // Constructor to initialize the structure
        public PTTYPES()
        {
            // Initialize stHdrOO4Ocol
            PTTYPES_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Patient fills bytes 0 to 8. PatType (lPrec 6) takes 7 bytes, from 10 to 17,
                    // which pushes Deleted to 19 rather than 20. Audit then ends at 37, giving
                    // lRecSize 39.
                    siColId = 1,
                    szName = "Patient",
                    siType = (short)FieldType.T_INTEGER,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "PatType",
                    siType = (short)FieldType.T_CHARACTER,
                    lPrec = 6,
                    lBegPos = 10,
                    lEndPos = 17,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Deleted",
                    siType = (short)FieldType.T_INTEGER,
                    lPrec = 5,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Audit",
                    siType = (short)FieldType.T_INTEGER,
                    lPrec = 10,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8
                },
            };

            // Initialize stHdrOO4Oindex
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            // Covers siColId 1 and 2. lKeyLen 19 is Patient's 10 (8 plus 2) plus PatType's 9 (7
            // plus 2).
            indexList.Add(new stHdrOO4Oindex
            {
                szTableName = "PTTYPES",
                siIdxId = 1,
                szName = "PTTYPES_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[] { 1, 2 }
            });

            // With a single index, siPrimaryIdx is 0 (its zero-based list position) and siNumIdx
            // is 1. Both are literals that need updating if indexes are added.
            PTTYPES_idx = indexList;

            // Initialize stHdrOO4Otbl
            PTTYPES_tab = new stHdrOO4Otbl
            {
                szTableName = "PTTYPES",
                siNumCol = 4,
                lRecSize = 39,
                lBufSize = 50,
                pColumn = PTTYPES_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTTYPES_idx
            };
        }
    }
}
