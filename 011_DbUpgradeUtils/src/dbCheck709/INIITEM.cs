/*
 * Describes the four-column INIITEM table, keyed by the pair Iniset and Inidef, with one numeric
 * and one 4000-wide text value column. The constructor builds the columns, index and table
 * descriptor, and GetTableDefn returns the descriptor.
 */
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class INIITEM
    {
        /// <summary>
        /// ColumnInformation for INIITEM
        /// </summary>
        public List<stHdrOO4Ocol> INIITEM_col { get; set; }

        /// <summary>
        /// IndexInformation for INIITEM
        /// </summary>
        public List<stHdrOO4Oindex> INIITEM_idx { get; set; }

        /// <summary>
        /// TableDefinition for INIITEM
        /// </summary>
        public stHdrOO4Otbl INIITEM_tab { get; set; }

        /// <summary>
        /// Returns the populated structure
        /// </summary>
        /// <returns>Populated definition</returns>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns INIITEM_tab as currently set, normally the descriptor built in the
            // constructor.
            return INIITEM_tab;
        }

        public INIITEM()
        {
            // ValueStr is the only text column: lPrec 4000 gives lMaxLen 4001, spanning 30 to
            // 4031. The three numeric columns before it take 8 positions each, with 2-position
            // gaps.
            INIITEM_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol
                {
                    siColId= 1,
                    szName= "Iniset",
                    siType= 2,
                    lPrec= 10L,
                    lBegPos= 0L,
                    lEndPos= 8L,
                    lMaxLen= 8L
                },

                new stHdrOO4Ocol
                {
                    siColId= 2,
                    szName= "Inidef",
                    siType= 2,
                    lPrec= 10L,
                    lBegPos= 10L,
                    lEndPos= 18L,
                    lMaxLen= 8L
                },

                new stHdrOO4Ocol
                {
                    siColId= 3,
                    szName= "ValueNum",
                    siType= 2,
                    lPrec= 10L,
                    lBegPos= 20L,
                    lEndPos= 28L,
                    lMaxLen= 8L
                },

                new stHdrOO4Ocol
                {
                    siColId= 4,
                    szName= "ValueStr",
                    siType= 1,
                    lPrec= 4000L,
                    lBegPos= 30L,
                    lEndPos= 4031L,
                    lMaxLen= 4001L
                }
            };
            var indexes=new List<stHdrOO4Oindex>();
            var primaryIndex=new stHdrOO4Oindex();
            primaryIndex.szTableName="INIITEM";
            primaryIndex.siIdxId=1;
            primaryIndex.szName="INIITEM_PRIMARY";
            primaryIndex.siPrimary=1;
            primaryIndex.siUnique=1;
            // The two-part key over ids 1 and 2, Iniset and Inidef, makes siFldsInKey 2; lKeyLen
            // is set to 20 as a literal.
            primaryIndex.siFldsInKey=2;
            primaryIndex.lKeyLen=20L;
            primaryIndex.siColIdxId=new short[]{1,2};
            indexes.Add(primaryIndex);
            INIITEM_idx = indexes;

            // lRecSize 4033 is ValueStr's lEndPos 4031 plus 2, and siPrimaryIdx 0 points at the
            // single index.
            INIITEM_tab = new stHdrOO4Otbl
            {
                szTableName= "INIITEM",
                siNumCol= 4,
                lRecSize= 4033L,
                lBufSize= 4046L,
                pColumn= INIITEM_col,
                siNumIdx= 1,
                siPrimaryIdx= 0,
                pIndex= INIITEM_idx
            };


        }
    }
}
