/*
 * Builds the schema description for PTSUMMH: PTSUMM's nine columns preceded by an integer PtSummH
 * column, two indexes, and a header linking them. The extra column takes the first 10-byte slot,
 * so every shared column sits 10 bytes later than in PTSUMM. For example, Patient is at 10 instead
 * of 0, and OverrideAudit is at 4174 instead of 4164. The constructor builds the columns, then the
 * indexes, then the header that points at both lists, and GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTSUMMH
    {
        // Define a variable to hold your structure
        public List<stHdrOO4Ocol> PTSUMMH_col
        {
            // Ten column entries. The header's siNumCol is set by hand to 10 and must track this
            // list.
            get;
            set;
        }

        // Define a variable to hold your structure
        public List<stHdrOO4Oindex> PTSUMMH_idx
        {
            // Two index entries; siNumIdx in the header is a hand-set 2 to match.
            get;
            set;
        }

        // Define a variable to hold your structure
        public stHdrOO4Otbl PTSUMMH_tab
        {
            // Holds the header built last in the constructor, after both lists exist, so its
            // pColumn and pIndex are not null at construction.
            get;
            set;
        }

        // Method to return the structure
        public stHdrOO4Otbl GetTableDefn()
        {
            // The returned header's pColumn and pIndex are the same List objects as PTSUMMH_col
            // and PTSUMMH_idx, so changes to either list are visible through it.
            return PTSUMMH_tab;
        }

        // Constructor to initialize the structure
        public PTSUMMH()
        {
            // Initialize stHdrOO4Ocol
            PTSUMMH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // PtSummH fills bytes 0 to 8 and is the sole column of the primary index. Each
                    // later slot follows lEndPos = lBegPos + lMaxLen, with a 2-byte gap before the
                    // next.
                    siColId = 1,
                    szName = "PtSummH",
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
                    szName = "SummCode",
                    siType = (short)FieldType.T_CHARACTER,
                    lPrec = 6,
                    lBegPos = 20,
                    lEndPos = 27,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Value1",
                    siType = (short)FieldType.T_STRING,
                    lPrec = 30,
                    lBegPos = 29,
                    lEndPos = 60,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Value2",
                    siType = (short)FieldType.T_STRING,
                    lPrec = 30,
                    lBegPos = 62,
                    lEndPos = 93,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Audit",
                    siType = (short)FieldType.T_INTEGER,
                    lPrec = 10,
                    lBegPos = 95,
                    lEndPos = 103,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Value1Override",
                    siType = (short)FieldType.T_STRING,
                    lPrec = 30,
                    lBegPos = 105,
                    lEndPos = 136,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Value2Override",
                    siType = (short)FieldType.T_STRING,
                    lPrec = 30,
                    lBegPos = 138,
                    lEndPos = 169,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "OverrideNote",
                    siType = (short)FieldType.T_STRING,
                    lPrec = 4000,
                    lBegPos = 171,
                    lEndPos = 4172,
                    lMaxLen = 4001
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "OverrideAudit",
                    siType = (short)FieldType.T_INTEGER,
                    lPrec = 10,
                    lBegPos = 4174,
                    lEndPos = 4182,
                    lMaxLen = 8
                },
            };

            // Initialize stHdrOO4Oindex
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            // Patient is at list position 1 but has siColId 2, and siColIdxId uses the siColId, so
            // this non-unique index points at Patient. lKeyLen 10 is its 8 bytes plus 2.
            indexList.Add(new stHdrOO4Oindex
            {
                szTableName = "PTSUMMH",
                siIdxId = 1,
                szName = "PTSUMMH_PATIENTKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            // Unlike PTSUMM, where the primary key is Patient plus SummCode, here it is PtSummH
            // alone. As a result, Patient and SummCode are not part of any index flagged unique.
            indexList.Add(new stHdrOO4Oindex
            {
                szTableName = "PTSUMMH",
                siIdxId = 2,
                szName = "PTSUMMH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // Set before the header so pIndex receives the list rather than null. In the header,
            // lRecSize 4184 is OverrideAudit's lEndPos of 4182 plus 2, and siPrimaryIdx 1 is
            // PTSUMMH_PRIMARY's zero-based list position.
            PTSUMMH_idx = indexList;

            // Initialize stHdrOO4Otbl
            PTSUMMH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTSUMMH",
                siNumCol = 10,
                lRecSize = 4184,
                lBufSize = 4210,
                pColumn = PTSUMMH_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTSUMMH_idx
            };
        }
    }
}
