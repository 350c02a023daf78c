/*
 * Builds the FSTATUS table description in the constructor: ten columns, one primary index over
 * FormCode and FStatus, and a table entry that holds both lists and the record size. GetTableDefn
 * returns that entry, so callers reach the columns and index through pColumn and pIndex.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class FSTATUS
    {
        /// <summary>
        /// Holds ten entries whose siColId runs from 1 to 10 in list order. The index refers to
        /// columns by these ids.
        /// </summary>
        public List<stHdrOO4Ocol> FSTATUS_col { get; set; }
        public List<stHdrOO4Oindex> FSTATUS_idx { get; set; }
        public stHdrOO4Otbl FSTATUS_tab { get; set; }

        /// <summary>
        /// Returns the current value of FSTATUS_tab, which the public setter can replace after
        /// construction.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return FSTATUS_tab;
        }

        public FSTATUS() {
            FSTATUS_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol
            {
                // siType 96 columns here take lMaxLen lPrec + 1. FormCode has lPrec 6, so it spans
                // 0 to 7, and FStatus starts two bytes later at 9. The siType 2 flag columns from
                // Open onward each take 8, whether lPrec is 5 or 10.
                siColId= 1,
                szName= "FormCode",
                siType= 96,
                lPrec= 6,
                lBegPos= 0,
                lEndPos= 7,
                lMaxLen= 7
            },
            new stHdrOO4Ocol
            {
                siColId= 2,
                szName= "FStatus",
                siType= 96,
                lPrec= 6,
                lBegPos= 9,
                lEndPos= 16,
                lMaxLen= 7
            },
            new stHdrOO4Ocol
            {
                siColId= 3,
                szName= "Description",
                siType= 1,
                lPrec= 50,
                lBegPos= 18,
                lEndPos= 69,
                lMaxLen= 51
            },
            new stHdrOO4Ocol
            {
                siColId= 4,
                szName= "Open",
                siType= 2,
                lPrec= 5,
                lBegPos= 71,
                lEndPos= 79,
                lMaxLen= 8
            },
            new stHdrOO4Ocol
            {
                siColId= 5,
                szName= "Optional",
                siType= 2,
                lPrec= 5,
                lBegPos= 81,
                lEndPos= 89,
                lMaxLen= 8
            },
            new stHdrOO4Ocol
            {
                siColId= 6,
                szName= "Order",
                siType= 2,
                lPrec= 5,
                lBegPos= 91,
                lEndPos= 99,
                lMaxLen= 8
            },
            new stHdrOO4Ocol
            {
                siColId= 7,
                szName= "Inactive",
                siType= 2,
                lPrec= 5,
                lBegPos= 101,
                lEndPos= 109,
                lMaxLen= 8
            },
            new stHdrOO4Ocol
            {
                siColId= 8,
                szName= "IsDefault",
                siType= 2,
                lPrec= 5,
                lBegPos= 111,
                lEndPos= 119,
                lMaxLen= 8
            },
            new stHdrOO4Ocol
            {
                siColId= 9,
                szName= "DefaultAssignToUGroup",
                siType= 96,
                lPrec= 6,
                lBegPos= 121,
                lEndPos= 128,
                lMaxLen= 7
            },
            new stHdrOO4Ocol
            {
                siColId= 10,
                szName= "DefaultAssignToUser",
                siType= 2,
                lPrec= 10,
                lBegPos= 130,
                lEndPos= 138,
                lMaxLen= 8
            }
            };

            FSTATUS_idx = new List<stHdrOO4Oindex>();

            // Composite key on FormCode then FStatus: (7 + 2) + (7 + 2) = 18, which equals
            // Description's lBegPos.
            FSTATUS_idx.Add(new stHdrOO4Oindex
            {
                szTableName= "FSTATUS",
                siIdxId= 1,
                szName= "FSTATUS_PRIMARY",
                siPrimary= 1,
                siUnique= 1,
                siFldsInKey= 2,
                lKeyLen= 18,
                siColIdxId= new short[] { 1,2
                }
            });
          
            // lRecSize 140 is DefaultAssignToUser's end, 138, plus two. siNumCol 10 and siNumIdx 1
            // match the list counts, and siPrimaryIdx 0 selects the only index entry.
            FSTATUS_tab = new stHdrOO4Otbl
            {
                szTableName ="FSTATUS",
                siNumCol= 10,
                lRecSize= 140,
                lBufSize= 178,
                pColumn= FSTATUS_col,
                siNumIdx= 1,
                siPrimaryIdx= 0,
                pIndex= FSTATUS_idx,
            };

          
        }
    }
}
