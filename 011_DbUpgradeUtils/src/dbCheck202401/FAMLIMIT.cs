/*
 * Describes the FAMLIMIT table: eight columns by byte offset, a three-column primary index over
 * PolicyId, CoverageId and Category, and a table record linking both lists. All of it is fixed in
 * the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class FAMLIMIT
    {
        public List<dbCheckShared.stHdrOO4Ocol> FAMLIMIT_col { get; set;}
        public List<dbCheckShared.stHdrOO4Oindex> FAMLIMIT_idx { get; set;}
        public dbCheckShared.stHdrOO4Otbl FAMLIMIT_tab { get; set;}

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return FAMLIMIT_tab;
        }

        public FAMLIMIT()
        {
            // Limit and LimitBalance are siType 2 with lPrec 0, yet they still take 8 bytes, the
            // same as the lPrec 5 and lPrec 10 entries of that type.
            FAMLIMIT_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 1, szName = "PolicyId", siType = 2, lPrec = 10, lBegPos =  0, lEndPos = 8, lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 2, szName = "CoverageId", siType = 2, lPrec = 10, lBegPos =  10, lEndPos = 18, lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 3, szName = "Category", siType = 96, lPrec = 6, lBegPos =  20, lEndPos = 27, lMaxLen = 7
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 4, szName = "Description", siType = 96, lPrec = 30, lBegPos =  29, lEndPos = 60, lMaxLen = 31
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 5, szName = "Limit", siType = 2, lPrec = 0, lBegPos =  62, lEndPos = 70, lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 6, szName = "LimitOnPatient", siType = 2, lPrec = 5, lBegPos =  72, lEndPos = 80, lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 7, szName = "LimitBalance", siType = 2, lPrec = 0, lBegPos =  82, lEndPos = 90, lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 8, szName = "ResetDate", siType = 12, lPrec = 1, lBegPos =  92, lEndPos = 100, lMaxLen = 8
                },
            };

            List<dbCheckShared.stHdrOO4Oindex> lstOO4Oindex = new List<dbCheckShared.stHdrOO4Oindex> { };
            // lKeyLen 29 = (8 + 2) + (8 + 2) + (7 + 2) for PolicyId, CoverageId and Category.
            // Adding a key column means updating siFldsInKey, siColIdxId and lKeyLen together.
            lstOO4Oindex.Add(new dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "FAMLIMIT", siIdxId = 1, szName = "FAMLIMIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 29, siColIdxId = new short[] { 1, 2, 3 }
            });
            FAMLIMIT_idx = lstOO4Oindex;

            // lRecSize 102 is ResetDate's lEndPos of 100 plus 2, and lBufSize 138 is its own
            // literal. siNumCol 8 must track the column list by hand.
            FAMLIMIT_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "FAMLIMIT",
                siNumCol = 8,
                lRecSize = 102,
                lBufSize = 138, 
                pColumn = FAMLIMIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = FAMLIMIT_idx
            };
        }
    }
}
