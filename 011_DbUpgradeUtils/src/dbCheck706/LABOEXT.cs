/*
 * Describes the LABOEXT table as literal descriptors: five columns, one index and a table
 * descriptor referencing both lists, built by the constructor in that order and handed out by
 * GetTableDefn. The first column, LabOrder, is the only key; the other four are siType 1 columns
 * of lPrec 50.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// class defn file for LABOEXT
    /// </summary>
    public class LABOEXT
    {
        public List<dbCheckShared.stHdrOO4Ocol> LABOEXT_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> LABOEXT_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl LABOEXT_tab { get; set; }
        /// <summary>
        /// Returns the current LABOEXT_tab, which is the constructor's descriptor unless replaced
        /// through the public setter.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            dbCheckShared.stHdrOO4Otbl stTable = new dbCheckShared.stHdrOO4Otbl();

            stTable = LABOEXT_tab;

            return stTable;
        }

        public LABOEXT()
        {
            // Each siType 1 entry has lMaxLen 51, one more than its lPrec, and starts two bytes
            // past the previous lEndPos: ExternalApplication spans 10 to 61, so ExternalId starts
            // at 63.
            LABOEXT_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "LabOrder",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "ExternalApplication",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 10,
                    lEndPos = 61,
                    lMaxLen = 51
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "ExternalId",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 63,
                    lEndPos = 114,
                    lMaxLen = 51
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "ProcedureDescription",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 116,
                    lEndPos = 167,
                    lMaxLen = 51
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "CompanyName",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 169,
                    lEndPos = 220,
                    lMaxLen = 51
                }
            };

            LABOEXT_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex
                {
                    // The sole index is primary and unique, keyed on column 1 with lKeyLen 10, the
                    // same as that column's lPrec.
                    szTableName = "LABOEXT",
                    siIdxId = 1,
                    szName = "LABOEXT_PK",
                    siPrimary = 0x1,
                    siUnique = 0x1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {1}
                }
            };

            // Built after the lists it references. siPrimaryIdx 0 points at the only index entry,
            // lRecSize 222 is the last lEndPos 220 plus 2, and the counts 5 and 1 have to be kept
            // equal to the list lengths by hand.
            LABOEXT_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "LABOEXT",
                siNumCol = 5,
                lRecSize = 222,
                lBufSize = 234,
                pColumn = LABOEXT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LABOEXT_idx
            };

        }
    }
}
