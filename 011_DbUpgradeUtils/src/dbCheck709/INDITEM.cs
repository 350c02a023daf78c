/*
 * Describes the INDITEM table as plain data. The constructor builds a list of ten column
 * descriptors, a list holding one primary index, and a table descriptor that refers to both lists;
 * GetTableDefn returns that descriptor. Nothing is read or computed: every position, length and
 * count is a literal. So siNumCol, siNumIdx, lRecSize and the index column ids must be kept
 * consistent with the column list whenever a column is added, removed or resized.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class INDITEM
    {
        /// <summary>
        /// ColumnInformation for INDITEM
        /// </summary>
        public List<stHdrOO4Ocol> INDITEM_col { get; set; }

        /// <summary>
        /// IndexInformation for INDITEM
        /// </summary>
        public List<stHdrOO4Oindex> INDITEM_idx { get; set; }

        /// <summary>
        /// TableDefinition for INDITEM
        /// </summary>
        public stHdrOO4Otbl INDITEM_tab { get; set; }

        /// <summary>
        /// Returns the populated structure
        /// </summary>
        /// <returns>Populated definition</returns>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns whatever INDITEM_tab holds now. The constructor sets it, but the public
            // setter lets any caller replace it, and the replacement is what comes back here.
            return INDITEM_tab;
        }

        /// <summary>
        /// Fills the properties in a fixed order: columns, then indexes, then the table descriptor.
        /// The descriptor reads INDITEM_col and INDITEM_idx, so building it first would store their
        /// unset defaults instead of the lists.
        /// </summary>
        public INDITEM()
        {
            // Columns are laid out back to back. Each spans lBegPos to lEndPos, with lEndPos minus
            // lBegPos equal to lMaxLen, and the next column begins two positions after the
            // previous lEndPos: Indicat covers 0 to 8 and Value starts at 10. Resizing one column
            // shifts every later position and the table's lRecSize.
            INDITEM_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol
                {
                    // siColId counts 1 to 10 in list order, and the primary index below refers to
                    // columns by this id, not by list position.
                    siColId= 1,
                    szName= "Indicat",
                    siType= 2,
                    lPrec= 10L,
                    lBegPos= 0L,
                    lEndPos= 8L,
                    lMaxLen= 8L
                },

                new stHdrOO4Ocol
                {
                    siColId= 2,
                    szName= "Value",
                    siType= 2,
                    lPrec= 5L,
                    lBegPos= 10L,
                    lEndPos= 18L,
                    lMaxLen= 8L
                },

                new stHdrOO4Ocol
                {
                    siColId= 3,
                    szName= "Tooltip",
                    siType= 1,
                    lPrec= 30L,
                    lBegPos= 20L,
                    lEndPos= 51L,
                    lMaxLen= 31L
                },

                new stHdrOO4Ocol
                {
                    siColId= 4,
                    szName= "IMAGE",
                    siType= 113,
                    lPrec= 1L,
                    lBegPos= 53L,
                    lEndPos= 537L,
                    lMaxLen= 484L
                },

                new stHdrOO4Ocol
                {
                    siColId= 5,
                    szName= "DisplayText",
                    siType= 96,
                    lPrec= 3L,
                    lBegPos= 539L,
                    lEndPos= 543L,
                    lMaxLen= 4L
                },

                new stHdrOO4Ocol
                {
                    siColId= 6,
                    szName= "TextColor",
                    siType= 2,
                    lPrec= 10L,
                    lBegPos= 545L,
                    lEndPos= 553L,
                    lMaxLen= 8L
                },

                new stHdrOO4Ocol
                {
                    siColId= 7,
                    szName= "BackgroundColor",
                    siType= 2,
                    lPrec= 10L,
                    lBegPos= 555L,
                    lEndPos= 563L,
                    lMaxLen= 8L
                },

                new stHdrOO4Ocol
                {
                    siColId= 8,
                    szName= "InterventionText",
                    siType= 1,
                    lPrec= 4000L,
                    lBegPos= 565L,
                    lEndPos= 4566L,
                    lMaxLen= 4001L
                },

                new stHdrOO4Ocol
                {
                    siColId= 9,
                    szName= "IntSeverity",
                    siType= 2,
                    lPrec= 5L,
                    lBegPos= 4568L,
                    lEndPos= 4576L,
                    lMaxLen= 8L
                },

                new stHdrOO4Ocol
                {
                    siColId= 10,
                    szName= "IntDegree",
                    siType= 2,
                    lPrec= 5L,
                    lBegPos= 4578L,
                    lEndPos= 4586L,
                    lMaxLen= 8L
                }
            };
            var indexes=new List<stHdrOO4Oindex>();
            var primaryIndex=new stHdrOO4Oindex();
            primaryIndex.szTableName="INDITEM";
            primaryIndex.siIdxId=1;
            primaryIndex.szName="INDITEM_PRIMARY";
            primaryIndex.siPrimary=1;
            primaryIndex.siUnique=1;
            // siFldsInKey must equal the length of siColIdxId, here 2 for ids 1 and 2, which are
            // Indicat and Value.
            primaryIndex.siFldsInKey=2;
            // lKeyLen is a literal rather than being derived from the key columns, so it has to be
            // revised by hand if a key column changes.
            primaryIndex.lKeyLen=20L;
            primaryIndex.siColIdxId=new short[]{1,2};
            indexes.Add(primaryIndex);
            INDITEM_idx = indexes;

            // siNumCol 10 and siNumIdx 1 repeat the two list counts. lRecSize 4588 is the last
            // column's lEndPos 4586 plus the same two-position gap used between columns.
            // siPrimaryIdx 0 is the primary index's zero-based position in pIndex, distinct from
            // its siIdxId of 1.
            INDITEM_tab = new stHdrOO4Otbl
            {
                szTableName= "INDITEM",
                siNumCol= 10,
                lRecSize= 4588L,
                lBufSize= 4618L,
                pColumn= INDITEM_col,
                siNumIdx= 1,
                siPrimaryIdx= 0,
                pIndex= INDITEM_idx
            };


        }


    }
}
