/*
 * Describes the INIDEF table: twelve columns, a primary index on the Inidef column, and a table
 * descriptor over both lists that GetTableDefn returns. Four of the columns, Description, Values,
 * Default and Comment, are 4000-precision text fields, which makes the record run to 16425
 * positions. The column name Inidef also appears as the second key column of INIITEM in this
 * document.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class INIDEF
    {
        /// <summary>
        /// ColumnInformation for INIDEF
        /// </summary>
        public List<stHdrOO4Ocol> INIDEF_col { get; set; }

        /// <summary>
        /// IndexInformation for INIDEF
        /// </summary>
        public List<stHdrOO4Oindex> INIDEF_idx { get; set; }

        /// <summary>
        /// TableDefinition for INIDEF
        /// </summary>
        public stHdrOO4Otbl INIDEF_tab { get; set; }

        /// <summary>
        /// Returns the populated structure
        /// </summary>
        /// <returns>Populated definition</returns>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns INIDEF_tab, which holds the constructor's descriptor unless a caller has
            // reassigned it.
            return INIDEF_tab;
        }

        /// <summary>
        /// Builds the columns, then the index list, then the descriptor that refers to both, so
        /// each list exists before it is referenced.
        /// </summary>
        public INIDEF()
        {
            // Each column starts 2 positions after the previous one ends. For example, Module with
            // lPrec 25 has lMaxLen 26 and spans 10 to 36, so Section begins at 38. Inserting or
            // widening a column shifts every later position and lRecSize.
            INIDEF_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol
                {
                    // Ids run 1 to 12 in list order, and the primary index refers to id 1.
                    siColId= 1,
                    szName= "Inidef",
                    siType= 2,
                    lPrec= 10L,
                    lBegPos= 0L,
                    lEndPos= 8L,
                    lMaxLen= 8L
                },

                new stHdrOO4Ocol
                {
                    siColId= 2,
                    szName= "Module",
                    siType= 1,
                    lPrec= 25L,
                    lBegPos= 10L,
                    lEndPos= 36L,
                    lMaxLen= 26L
                },

                new stHdrOO4Ocol
                {
                    siColId= 3,
                    szName= "Section",
                    siType= 1,
                    lPrec= 20L,
                    lBegPos= 38L,
                    lEndPos= 59L,
                    lMaxLen= 21L
                },

                new stHdrOO4Ocol
                {
                    siColId= 4,
                    szName= "Key",
                    siType= 1,
                    lPrec= 30L,
                    lBegPos= 61L,
                    lEndPos= 92L,
                    lMaxLen= 31L
                },

                new stHdrOO4Ocol
                {
                    siColId= 5,
                    szName= "Type",
                    siType= 2,
                    lPrec= 5L,
                    lBegPos= 94L,
                    lEndPos= 102L,
                    lMaxLen= 8L
                },

                new stHdrOO4Ocol
                {
                    siColId= 6,
                    szName= "Description",
                    siType= 1,
                    lPrec= 4000L,
                    lBegPos= 104L,
                    lEndPos= 4105L,
                    lMaxLen= 4001L
                },

                new stHdrOO4Ocol
                {
                    siColId= 7,
                    szName= "Values",
                    siType= 1,
                    lPrec= 4000L,
                    lBegPos= 4107L,
                    lEndPos= 8108L,
                    lMaxLen= 4001L
                },

                new stHdrOO4Ocol
                {
                    siColId= 8,
                    szName= "Default",
                    siType= 1,
                    lPrec= 4000L,
                    lBegPos= 8110L,
                    lEndPos= 12111L,
                    lMaxLen= 4001L
                },

                new stHdrOO4Ocol
                {
                    siColId= 9,
                    szName= "SetBy",
                    siType= 1,
                    lPrec= 100L,
                    lBegPos= 12113L,
                    lEndPos= 12214L,
                    lMaxLen= 101L
                },

                new stHdrOO4Ocol
                {
                    siColId= 10,
                    szName= "FieldName",
                    siType= 1,
                    lPrec= 100L,
                    lBegPos= 12216L,
                    lEndPos= 12317L,
                    lMaxLen= 101L
                },

                new stHdrOO4Ocol
                {
                    siColId= 11,
                    szName= "Comment",
                    siType= 1,
                    lPrec= 4000L,
                    lBegPos= 12319L,
                    lEndPos= 16320L,
                    lMaxLen= 4001L
                },

                new stHdrOO4Ocol
                {
                    siColId= 12,
                    szName= "DefaultDesc",
                    siType= 1,
                    lPrec= 100L,
                    lBegPos= 16322L,
                    lEndPos= 16423L,
                    lMaxLen= 101L
                }
            };
            var indexes=new List<stHdrOO4Oindex>();
            var primaryIndex=new stHdrOO4Oindex();
            primaryIndex.szTableName="INIDEF";
            primaryIndex.siIdxId=1;
            primaryIndex.szName="INIDEF_PRIMARY";
            primaryIndex.siPrimary=1;
            primaryIndex.siUnique=1;
            // Single-column key: siFldsInKey 1 with siColIdxId {1}, the Inidef column, marked
            // primary and unique.
            primaryIndex.siFldsInKey=1;
            primaryIndex.lKeyLen=10L;
            primaryIndex.siColIdxId=new short[]{1};
            indexes.Add(primaryIndex);
            INIDEF_idx = indexes;

            // lRecSize 16425 is DefaultDesc's lEndPos 16423 plus 2, and siNumCol 12 repeats the
            // column count.
            INIDEF_tab = new stHdrOO4Otbl
            {
                szTableName= "INIDEF",
                siNumCol= 12,
                lRecSize= 16425L,
                lBufSize= 16442L,
                pColumn= INIDEF_col,
                siNumIdx= 1,
                siPrimaryIdx= 0,
                pIndex= INIDEF_idx
            };

        }
    }
}
