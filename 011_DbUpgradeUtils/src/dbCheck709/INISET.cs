/*
 * Describes the INISET table: four columns, a one-column primary index on Iniset, and a table
 * descriptor tying them together, which GetTableDefn returns. All positions and sizes are literals
 * that must stay consistent with each other.
 */
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class INISET
    {
        /// <summary>
        /// ColumnInformation for INISET
        /// </summary>
        public List<stHdrOO4Ocol> INISET_col { get; set; }

        /// <summary>
        /// IndexInformation for INISET
        /// </summary>
        public List<stHdrOO4Oindex> INISET_idx { get; set; }

        /// <summary>
        /// TableDefinition for INISET
        /// </summary>
        public stHdrOO4Otbl INISET_tab { get; set; }

        /// <summary>
        /// Returns the populated structure
        /// </summary>
        /// <returns>Populated definition</returns>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns INISET_tab as last assigned, by the constructor or a caller.
            return INISET_tab;
        }

        public INISET()
        {
            // Description, with lPrec 50, is the only text column and takes lMaxLen 51 (20 to 71),
            // which pushes Station to start at 73.
            INISET_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol
                {
                    // Id 1, Iniset, is the key column; the same name is the first key column of
                    // INIITEM in this document.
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
                    szName= "IsTemplate",
                    siType= 2,
                    lPrec= 5L,
                    lBegPos= 10L,
                    lEndPos= 18L,
                    lMaxLen= 8L
                },

                new stHdrOO4Ocol
                {
                    siColId= 3,
                    szName= "Description",
                    siType= 1,
                    lPrec= 50L,
                    lBegPos= 20L,
                    lEndPos= 71L,
                    lMaxLen= 51L
                },

                new stHdrOO4Ocol
                {
                    siColId= 4,
                    szName= "Station",
                    siType= 2,
                    lPrec= 10L,
                    lBegPos= 73L,
                    lEndPos= 81L,
                    lMaxLen= 8L
                }
            };
            var indexes=new List<stHdrOO4Oindex>();
            var primaryIndex=new stHdrOO4Oindex();
            primaryIndex.szTableName="INISET";
            primaryIndex.siIdxId=1;
            primaryIndex.szName="INISET_PRIMARY";
            primaryIndex.siPrimary=1;
            primaryIndex.siUnique=1;
            // siFldsInKey 1 matches the single id in siColIdxId, and lKeyLen 10 is a literal.
            primaryIndex.siFldsInKey=1;
            primaryIndex.lKeyLen=10L;
            primaryIndex.siColIdxId=new short[]{1};
            indexes.Add(primaryIndex);
            INISET_idx = indexes;

            // lRecSize 83 is Station's lEndPos 81 plus 2. siPrimaryIdx 0 refers to the only entry
            // in pIndex.
            INISET_tab = new stHdrOO4Otbl
            {
                szTableName= "INISET",
                siNumCol= 4,
                lRecSize= 83L,
                lBufSize= 98L,
                pColumn= INISET_col,
                siNumIdx= 1,
                siPrimaryIdx= 0,
                pIndex= INISET_idx
            };


        }
    }
}
