/*
 * Builds the schema description for PTTYPHIS: the PTTYPES columns preceded by an integer Id, a
 * unique primary index on Id, a non-unique index on Patient plus PatType, and a header linking
 * both lists. The leading Id slot shifts each shared column 10 bytes later than in PTTYPES, so
 * Audit spans 39 to 47 and the record is 49 bytes. The constructor builds the columns, then the
 * indexes, then the header, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTTYPHIS
    {
        // Define a variable to hold your structure
        public List<stHdrOO4Ocol> PTTYPHIS_col { get; set; }
        
        // Define a variable to hold your structure
        public List<stHdrOO4Oindex> PTTYPHIS_idx{ get; set; }
        
        // Define a variable to hold your structure
        public stHdrOO4Otbl PTTYPHIS_tab{ get; set; }

        // Method to return the structure
        public stHdrOO4Otbl GetTableDefn()
        {
            // The returned header's pColumn and pIndex are the very lists held in PTTYPHIS_col and
            // PTTYPHIS_idx.
            return PTTYPHIS_tab;
        }

        // Constructor to initialize the structure
        public PTTYPHIS()
        {
            // Initialize stHdrOO4Ocol
            PTTYPHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Id occupies the first 8 bytes and is the primary key column. Later offsets
                    // follow lEndPos = lBegPos + lMaxLen, with two bytes between slots.
                    siColId = 1,
                    szName = "Id",
                    siType = (short)FieldType.T_INTEGER,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = (short)FieldType.T_INTEGER,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "PatType",
                    siType = (short)FieldType.T_CHARACTER,
                    lPrec = 6,
                    lBegPos = 20,
                    lEndPos = 27,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Deleted",
                    siType = (short)FieldType.T_INTEGER,
                    lPrec = 5,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Audit",
                    siType = (short)FieldType.T_INTEGER,
                    lPrec = 10,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8
                },
            };

            // Initialize stHdrOO4Oindex
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            // The primary index is listed first, so the header's siPrimaryIdx is 0 here. In
            // PTSUMM, PTSUMMH, PTSURG and PTVITAL the primary sits at position 1 instead.
            indexList.Add(new stHdrOO4Oindex
            {
                szTableName = "PTTYPHIS",
                siIdxId = 1,
                szName = "PTTYPHIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Same columns and lKeyLen 19 as the PTTYPES primary key, here on siColId 2 and 3 and
            // flagged non-unique; the only unique flag in this table rests on the Id index.
            indexList.Add(new stHdrOO4Oindex
            {
                szTableName = "PTTYPHIS",
                siIdxId = 2,
                szName = "PTTYPHIS_PTTYPE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[] { 2, 3 }
            });

            // Set before the header so pIndex gets this list instead of null.
            PTTYPHIS_idx = indexList;

            // Initialize stHdrOO4Otbl
            PTTYPHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PTTYPHIS",
                siNumCol = 5,
                lRecSize = 49,
                lBufSize = 66,
                pColumn = PTTYPHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTTYPHIS_idx
            };
        }
    }
}
