/*
 * Describes the INFOPROC table: seven columns mixing 8-position numeric fields, text fields of
 * precision 30, 50 and 500, and a CreateDate column. The table is keyed by a single-column primary
 * index on InfoProc. The constructor assembles the columns, the index list and the table
 * descriptor in that order, and GetTableDefn returns the descriptor.
 */
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class INFOPROC
    {
        /// <summary>
        /// ColumnInformation for INFOPROC
        /// </summary>
        public List<stHdrOO4Ocol> INFOPROC_col { get; set; }

        /// <summary>
        /// IndexInformation for INFOPROC
        /// </summary>
        public List<stHdrOO4Oindex> INFOPROC_idx { get; set; }

        /// <summary>
        /// TableDefinition for INFOPROC
        /// </summary>
        public stHdrOO4Otbl INFOPROC_tab { get; set; }

        /// <summary>
        /// Returns the populated structure
        /// </summary>
        /// <returns>Populated definition</returns>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns INFOPROC_tab as it stands, which is the constructor's descriptor unless a
            // caller has reassigned it.
            return INFOPROC_tab;
        }

        /// <summary>
        /// The table descriptor reads INFOPROC_col and INFOPROC_idx, so both are assigned before it
        /// is built.
        /// </summary>
        public INFOPROC()
        {
            // Text columns of siType 1 take lMaxLen equal to lPrec plus one; for example, Warning
            // with lPrec 500 spans 96 to 597. CreateDate, with siType 12 and lPrec 1, still spans
            // 8 positions, from 609 to 617.
            INFOPROC_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol
                {
                    // siColId 1, InfoProc, is the only key column of the primary index.
                    siColId= 1,
                    szName= "InfoProc",
                    siType= 2,
                    lPrec= 10L,
                    lBegPos= 0L,
                    lEndPos= 8L,
                    lMaxLen= 8L
                },

                new stHdrOO4Ocol
                {
                    siColId= 2,
                    szName= "Description",
                    siType= 1,
                    lPrec= 30L,
                    lBegPos= 10L,
                    lEndPos= 41L,
                    lMaxLen= 31L
                },

                new stHdrOO4Ocol
                {
                    siColId= 3,
                    szName= "Procedure",
                    siType= 1,
                    lPrec= 50L,
                    lBegPos= 43L,
                    lEndPos= 94L,
                    lMaxLen= 51L
                },

                new stHdrOO4Ocol
                {
                    siColId= 4,
                    szName= "Warning",
                    siType= 1,
                    lPrec= 500L,
                    lBegPos= 96L,
                    lEndPos= 597L,
                    lMaxLen= 501L
                },

                new stHdrOO4Ocol
                {
                    siColId= 5,
                    szName= "CreateUser",
                    siType= 2,
                    lPrec= 10L,
                    lBegPos= 599L,
                    lEndPos= 607L,
                    lMaxLen= 8L
                },

                new stHdrOO4Ocol
                {
                    siColId= 6,
                    szName= "CreateDate",
                    siType= 12,
                    lPrec= 1L,
                    lBegPos= 609L,
                    lEndPos= 617L,
                    lMaxLen= 8L
                },

                new stHdrOO4Ocol
                {
                    siColId= 7,
                    szName= "SendFirstColAsParam",
                    siType= 2,
                    lPrec= 5L,
                    lBegPos= 619L,
                    lEndPos= 627L,
                    lMaxLen= 8L
                }
            };
            var indexes=new List<stHdrOO4Oindex>();
            var primaryIndex=new stHdrOO4Oindex();
            primaryIndex.szTableName="INFOPROC";
            primaryIndex.siIdxId=1;
            primaryIndex.szName="INFOPROC_PRIMARY";
            primaryIndex.siPrimary=1;
            primaryIndex.siUnique=1;
            // With one key column, siFldsInKey is 1 and siColIdxId holds just {1}. lKeyLen 10 is a
            // literal rather than being summed from the column.
            primaryIndex.siFldsInKey=1;
            primaryIndex.lKeyLen=10L;
            primaryIndex.siColIdxId=new short[]{1};
            indexes.Add(primaryIndex);
            INFOPROC_idx = indexes;

            // lRecSize 629 is SendFirstColAsParam's lEndPos 627 plus the 2-position gap. siNumCol
            // 7 and siNumIdx 1 must follow the list sizes.
            INFOPROC_tab = new stHdrOO4Otbl
            {
                szTableName= "INFOPROC",
                siNumCol= 7,
                lRecSize= 629L,
                lBufSize= 650L,
                pColumn= INFOPROC_col,
                siNumIdx= 1,
                siPrimaryIdx= 0,
                pIndex= INFOPROC_idx
            };


        }
    }
}
