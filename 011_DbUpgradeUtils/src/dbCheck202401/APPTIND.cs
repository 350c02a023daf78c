// APPTIND.cs
// The file contains class to get table definiton and record defintion
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// Builds in its constructor the literal definition of the APPTIND table: six column entries,
    /// one primary index over the first column, and a table entry pointing at both lists, which
    /// GetTableDefn returns.
    /// </summary>
    public class APPTIND
    {
        public List<stHdrOO4Ocol> APPTIND_col { get; set; }
        public List<stHdrOO4Oindex> APPTIND_idx { get; set; }
        public stHdrOO4Otbl APPTIND_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return APPTIND_tab;
        }

        public APPTIND()
        {
            // The same packing rule applies: ApptInd (type 96, lPrec 6) takes 7 bytes from 0 to 7,
            // and Description starts 2 bytes later at 9. Type 1 columns take lPrec plus 1 bytes
            // and type 2 columns take 8, so the last column, Active, ends at 123.
            APPTIND_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "ApptInd",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "FunctionName",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 42,
                    lEndPos = 93,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Color",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 95,
                    lEndPos = 103,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "ForTodayOnly",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 105,
                    lEndPos = 113,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Active",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 115,
                    lEndPos = 123,
                    lMaxLen = 8
                }
            };
            
            // The key covers column id 1, and lKeyLen 9 is its lMaxLen 7 plus 2.
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "APPTIND",
                siIdxId = 1,
                szName = "APPTIND_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] {1},
            });
            APPTIND_idx = idx;

            // lRecSize 125 is Active's end of 123 plus 2. siNumCol 6 and siNumIdx 1 must be kept
            // equal to the list counts by hand. siPrimaryIdx 0 is the primary index's position in
            // the list.
            APPTIND_tab = new stHdrOO4Otbl()
            {
                szTableName = "APPTIND", siNumCol = 6, lRecSize = 125, lBufSize = 146, pColumn = APPTIND_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = APPTIND_idx
            };
        }
    }
}
