/*
 * Builds the fixed description of the TXPPRBH table: TXPPRB's four columns, in the same order,
 * behind a new leading TxPPrbH column. It has a single-column primary key on TxPPrbH and a
 * non-unique composite index on TxPlan and PtPrb. The constructor creates the columns, then the
 * indexes, then the table descriptor referring to both lists, and GetTableDefn returns it.
 */
using System;

using System.Collections.Generic;


namespace DbUpgradeUtils.dbCheck713
{
    public class TXPPRBH
    {
        /// <summary>
        /// Five entries; TxPlan and PtPrb are columns 2 and 3 here, one higher than in TXPPRB.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> TXPPRBH_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> TXPPRBH_idx { get; set; }
        /// <summary>
        /// Points at the lists built in the constructor, not at any list assigned to the properties
        /// afterwards.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl TXPPRBH_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.TXPPRBH_tab;
        }

        public TXPPRBH()
        {
            // Every column is siType 2, 8 long, with a gap of 2, so starts run 0, 10, 20, 30 and
            // 40. The extra leading column moves TxPlan from 0 in TXPPRB to 10 here.
            TXPPRBH_col = new List<dbCheckShared.stHdrOO4Ocol>
                {
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 1,
                        szName = "TxPPrbH",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 0,
                        lEndPos = 8,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 2,
                        szName = "TxPlan",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 10,
                        lEndPos = 18,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 3,
                        szName = "PtPrb",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 20,
                        lEndPos = 28,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 4,
                        szName = "Deleted",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 30,
                        lEndPos = 38,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 5,
                        szName = "Audit",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 40,
                        lEndPos = 48,
                        lMaxLen = 8
                    }
                };
            var index2 = new List<dbCheckShared.stHdrOO4Oindex>();

                // Unique primary key on column 1 only; lPrec 10 gives lKeyLen 10.
                index2.Add(new dbCheckShared.stHdrOO4Oindex {
                    szTableName = "TXPPRBH",
                    siIdxId = 1,
                    szName = "TXPPRBH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new Int16[] { 1 }
                    });
                            
                // The TxPlan and PtPrb pair that forms TXPPRB's primary key appears here as a
                // non-unique index over columns 2 and 3, so repeated pairs are not ruled out by
                // this entry. lKeyLen is 10 + 10 = 20.
                index2.Add(new dbCheckShared.stHdrOO4Oindex {
                    szTableName = "TXPPRBH",
                    siIdxId = 2,
                    szName = "TXPPRBH_TXPLANPTPRB",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new Int16[] { 2,3 }
                    });
                TXPPRBH_idx = index2;

            // lRecSize 50 is Audit's lEndPos of 48 plus 2, ten more than TXPPRB's 40. siNumCol 5
            // and siNumIdx 2 are maintained by hand, and siPrimaryIdx 0 is the first index in the
            // list.
            TXPPRBH_tab = new dbCheckShared.stHdrOO4Otbl
                {
                    szTableName = "TXPPRBH",
                    siNumCol = 5,
                    lRecSize = 50,
                    lBufSize = 74,
                    pColumn = TXPPRBH_col,
                    siNumIdx = 2,
                    siPrimaryIdx = 0,
                    pIndex = TXPPRBH_idx
                };
        }   //  constructor
    }   //  clas
}   //  namespace
