/*
 * Builds the fixed description of the TXPPRB table: four columns keyed jointly by TxPlan and
 * PtPrb, with a second index on PtPrb alone. The constructor fills the column list, then the
 * indexes, then the table descriptor that refers to both lists, and GetTableDefn returns that
 * descriptor.
 */
using System;

using System.Collections.Generic;


namespace DbUpgradeUtils.dbCheck713
{
    public class TXPPRB
    {
        /// <summary>
        /// Four entries, siColId 1 to 4 in list order.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> TXPPRB_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> TXPPRB_idx { get; set; }
        /// <summary>
        /// Refers to the column and index lists as they were at construction, not to later
        /// replacements set through the public setters.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl TXPPRB_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.TXPPRB_tab;
        }

        public TXPPRB()
        {
            // All four columns are siType 2 with lMaxLen 8, so starts step by 10 (0, 10, 20, 30),
            // and each column ends 8 past its start.
            TXPPRB_col = new List<dbCheckShared.stHdrOO4Ocol>
                {
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 1,
                        szName = "TxPlan",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 0,
                        lEndPos = 8,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 2,
                        szName = "PtPrb",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 10,
                        lEndPos = 18,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 3,
                        szName = "Deleted",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 20,
                        lEndPos = 28,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 4,
                        szName = "Audit",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 30,
                        lEndPos = 38,
                        lMaxLen = 8
                    }
                };
            var index2 = new List<dbCheckShared.stHdrOO4Oindex>();

                // Composite unique primary key over columns 1 and 2. siFldsInKey 2 matches the
                // two-element array, and lKeyLen 20 is 10 + 10 from their lPrec.
                index2.Add(new dbCheckShared.stHdrOO4Oindex {
                    szTableName = "TXPPRB",
                    siIdxId = 1,
                    szName = "TXPPRB_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new Int16[] { 1,2 }
                    });
                            
                // Non-unique index on PtPrb, column 2, which is also the second field of the
                // primary key; lKeyLen 10 is its single lPrec.
                index2.Add(new dbCheckShared.stHdrOO4Oindex {
                    szTableName = "TXPPRB",
                    siIdxId = 2,
                    szName = "TXPPRB_PTPRB",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new Int16[] { 2 }
                    });
                TXPPRB_idx = index2;

            // lRecSize 40 is Audit's lEndPos of 38 plus 2. siNumCol 4 and siNumIdx 2 must match
            // the list counts by hand, and siPrimaryIdx 0 is the composite key's list position.
            TXPPRB_tab = new dbCheckShared.stHdrOO4Otbl
                {
                    szTableName = "TXPPRB",
                    siNumCol = 4,
                    lRecSize = 40,
                    lBufSize = 58,
                    pColumn = TXPPRB_col,
                    siNumIdx = 2,
                    siPrimaryIdx = 0,
                    pIndex = TXPPRB_idx
                };
        }   //  constructor
    }   //  clas
}   //  namespace
