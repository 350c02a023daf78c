/*
 * Constructs a static definition of the SERVICE table: three column descriptors, a single primary
 * index and a header record that refers to both lists. The lists are filled before the header
 * because the header's initializer stores their references. GetTableDefn hands out that header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class SERVICE
    {
        public List<stHdrOO4Ocol> SERVICE_col { get; set; }
        public List<stHdrOO4Oindex> SERVICE_idx { get; set; }
        /// <summary>
        /// lRecSize 52 is IsNEIC's lEndPos 50 plus 2, and lBufSize 58 is 6 bytes more. siPrimaryIdx
        /// 0 names the only index. The header shares the list objects held by SERVICE_col and
        /// SERVICE_idx at construction time.
        /// </summary>
        public stHdrOO4Otbl SERVICE_tab { get; set; }

        /// <summary>
        /// Returns SERVICE_tab as it stands, which is the constructor's header unless it has been
        /// reassigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return SERVICE_tab;
        }

        //------------------------------------------------------
        //  construcotr for the default table structure
        //------------------------------------------------------
        public SERVICE()
        {
            //======================================================
            // COLUMNS
            //======================================================
            SERVICE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // For the type 96 columns lMaxLen is lPrec + 1: Code 6 becomes 7 and
                    // Description 30 becomes 31. The type 2 column IsNEIC takes 8 bytes despite
                    // lPrec 5. With two-byte gaps the spans are 0–7, 9–40 and 42–50.
                    siColId = 1,
                    szName = "Code",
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
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "IsNEIC",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 42,
                    lEndPos = 50,
                    lMaxLen = 8
                }
            };
            //======================================================
            // INDICES
            //======================================================
            SERVICE_idx = new List<stHdrOO4Oindex>();
            // The key is the 7-byte Code column, so lKeyLen = 7 + 2 = 9.
            SERVICE_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "SERVICE",
                siIdxId = 1,
                szName = "SERVICE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new Int16[] { 1 }
            });

            //======================================================
            // TABLE
            //======================================================
            SERVICE_tab = new stHdrOO4Otbl()
            {
                szTableName = "SERVICE",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 58,
                pColumn = SERVICE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SERVICE_idx
            };
        }

    }
}
