/*
 * Sets up a fixed description of the PTPERIT table in its constructor: twelve columns with type
 * codes and byte offsets, a single index, and a table entry that combines them with counts and
 * sizes. GetTableDefn returns that entry. Unlike the other tables in these files, the only index
 * is a composite primary key over four columns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    /// <summary>
    /// DBC file creation code for table PTPERIT
    /// </summary>
    public class PTPERIT
    {
        //column definition
        public List<stHdrOO4Ocol> PTPERIT_col
        {
            // The constructor sets this list and hands it to the table entry's pColumn. A later
            // assignment here is not seen by GetTableDefn.
            get;
            set;
        }

        //index definition
        public List<stHdrOO4Oindex> PTPERIT_idx
        {
            get;
            set;
        }

        //table definition
        public stHdrOO4Otbl PTPERIT_tab
        {
            get;
            set;
        }

        /// <summary>
        /// return the column and index definition structure
        /// </summary>
        /// <returns></returns>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns PTPERIT_tab as the constructor left it, or as a caller later replaced it.
            return PTPERIT_tab;
        }


        /// <summary>
        /// constructor
        /// </summary>
        public PTPERIT()
        {
            // Offsets chain as in the other tables: each lEndPos is lBegPos + lMaxLen, and the
            // next column starts two bytes later. So PerCond (7 bytes) ends at 17 and Site begins
            // at 19.
            PTPERIT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Type 96 columns here take lPrec + 1 bytes: PerCond goes from 6 to 7, and
                    // Value1 to Value3 and SiteName go from 2 to 3. Type 2 columns take 8 bytes
                    // even where lPrec is 0, as in DValue1 to DValue3.
                    siColId = 1,
                    szName = "PtPerio",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "PerCond",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 10,
                    lEndPos = 17,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Site",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Section",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Value1",
                    siType = 96,
                    lPrec = 2,
                    lBegPos = 39,
                    lEndPos = 42,
                    lMaxLen = 3
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Value2",
                    siType = 96,
                    lPrec = 2,
                    lBegPos = 44,
                    lEndPos = 47,
                    lMaxLen = 3
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Value3",
                    siType = 96,
                    lPrec = 2,
                    lBegPos = 49,
                    lEndPos = 52,
                    lMaxLen = 3
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "DValue1",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 54,
                    lEndPos = 62,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "DValue2",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 64,
                    lEndPos = 72,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "DValue3",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 74,
                    lEndPos = 82,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 11,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 84,
                    lEndPos = 92,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 12,
                    szName = "SiteName",
                    siType = 96,
                    lPrec = 2,
                    lBegPos = 94,
                    lEndPos = 97,
                    lMaxLen = 3
                }
            };

            // There is only one index, so it sits at position 0 and siPrimaryIdx below is 0.
            List<stHdrOO4Oindex> stTableIndex = new List<stHdrOO4Oindex>();

            // Composite primary key over PtPerio, PerCond, Site and Section, in that order.
            // lKeyLen sums each field's lMaxLen plus two: (8 + 2) + (7 + 2) + (8 + 2) + (8 + 2) =
            // 39, so changing any of those widths changes this value too.
            stTableIndex.Add(
            new stHdrOO4Oindex()
            {
                szTableName = "PTPERIT",
                siIdxId = 1,
                szName = "PTPERIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 4,
                lKeyLen = 39,
                siColIdxId = new short[] { 1, 2, 3, 4 },

            }
            );

            PTPERIT_idx = stTableIndex;

            // lRecSize 99 is SiteName's lEndPos 97 plus two, and lBufSize 146 is 47 more. siNumCol
            // and siNumIdx are literals matching the list sizes of 12 and 1.
            PTPERIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTPERIT",
                siNumCol = 12,
                lRecSize = 99,
                lBufSize = 146,
                pColumn = PTPERIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTPERIT_idx
            };
        }
      
    }//end of table class
}//end of namespace
