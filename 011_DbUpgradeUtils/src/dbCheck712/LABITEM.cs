/*
 * Describes the LABITEM table as fixed metadata: a list of 22 column descriptors, a list with one
 * index descriptor, and a table descriptor that ties them together. The constructor builds the
 * column list first, then the index list, then the table descriptor, which stores references to
 * both lists. GetTableDefn returns that table descriptor. Nothing here touches a database; the
 * class only holds layout values.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Class representing the structure of the Labitem table
    /// </summary>
    public class LABITEM
    {
        /// <summary>
        /// List representing the column structure
        /// </summary>
        public List<stHdrOO4Ocol> LABITEM_col { get; set; }
        
        /// <summary>
        /// List representing the table's indexes structure
        /// </summary>
        public List<stHdrOO4Oindex> LABITEM_idx { get; set; }
        
        /// <summary>
        /// Table-wide objects information
        /// </summary>
        public stHdrOO4Otbl LABITEM_tab { get; set; }

        /// <summary>
        /// Gets the table schema
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns whatever LABITEM_tab holds at the time of the call; the property has a
            // public setter, so a caller that replaced it gets the replacement.
            return LABITEM_tab;
        }

        /// <summary>
        /// Sets all three properties. The table descriptor is built last because it stores the
        /// column and index lists; built first, its pColumn and pIndex would be null.
        /// </summary>
        public LABITEM()
        {
            // Columns sit end to end with a 2-byte gap: each lBegPos is the previous lEndPos plus
            // 2, and lMaxLen equals lEndPos minus lBegPos. For example, Provider runs from 20 to
            // 31, so lMaxLen is 11, and Date then starts at 33. Where siType is 1 or 96, lMaxLen
            // is lPrec plus 1 (Text: 4000 gives 4001); the siType 2 and 12 columns use 8 whatever
            // lPrec is. Widening one column means shifting every later lBegPos and lEndPos and the
            // table's lRecSize.
            LABITEM_col = new List<stHdrOO4Ocol>
            {
              new stHdrOO4Ocol  {
              // siColId is 1-based and follows list order; index descriptors refer to columns by
              // this number.
              siColId=1,
              szName="LabOrder",
              siType=2,
              lPrec=10,
              lBegPos=0,
              lEndPos=8,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=2,
              szName="Item",
              siType=2,
              lPrec=5,
              lBegPos=10,
              lEndPos=18,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=3,
              szName="Provider",
              siType=96,
              lPrec=10,
              lBegPos=20,
              lEndPos=31,
              lMaxLen=11
              },
              new stHdrOO4Ocol  {
              siColId=4,
              szName="Date",
              siType=12,
              lPrec=1,
              lBegPos=33,
              lEndPos=41,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=5,
              szName="Text",
              siType=1,
              lPrec=4000,
              lBegPos=43,
              lEndPos=4044,
              lMaxLen=4001
              },
              new stHdrOO4Ocol  {
              siColId=6,
              szName="Comment",
              siType=1,
              lPrec=4000,
              lBegPos=4046,
              lEndPos=8047,
              lMaxLen=4001
              },
              new stHdrOO4Ocol  {
              siColId=7,
              szName="Redo",
              siType=2,
              lPrec=5,
              lBegPos=8049,
              lEndPos=8057,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=8,
              szName="RedoItem",
              siType=2,
              lPrec=5,
              lBegPos=8059,
              lEndPos=8067,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=9,
              szName="ApprovalUser",
              siType=2,
              lPrec=10,
              lBegPos=8069,
              lEndPos=8077,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=10,
              szName="ApprovalDate",
              siType=12,
              lPrec=1,
              lBegPos=8079,
              lEndPos=8087,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=11,
              szName="ExpectedDate",
              siType=12,
              lPrec=1,
              lBegPos=8089,
              lEndPos=8097,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=12,
              szName="DateChanged",
              siType=2,
              lPrec=5,
              lBegPos=8099,
              lEndPos=8107,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=13,
              szName="LabOut",
              siType=2,
              lPrec=5,
              lBegPos=8109,
              lEndPos=8117,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=14,
              szName="DateOut",
              siType=12,
              lPrec=1,
              lBegPos=8119,
              lEndPos=8127,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=15,
              szName="TimeOut",
              siType=2,
              lPrec=10,
              lBegPos=8129,
              lEndPos=8137,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=16,
              szName="OutUser",
              siType=2,
              lPrec=10,
              lBegPos=8139,
              lEndPos=8147,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=17,
              szName="DateIn",
              siType=12,
              lPrec=1,
              lBegPos=8149,
              lEndPos=8157,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=18,
              szName="TimeIn",
              siType=2,
              lPrec=10,
              lBegPos=8159,
              lEndPos=8167,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=19,
              szName="User",
              siType=2,
              lPrec=10,
              lBegPos=8169,
              lEndPos=8177,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=20,
              szName="Deleted",
              siType=2,
              lPrec=5,
              lBegPos=8179,
              lEndPos=8187,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=21,
              szName="Audit",
              siType=2,
              lPrec=10,
              lBegPos=8189,
              lEndPos=8197,
              lMaxLen=8
              },
              new stHdrOO4Ocol  {
              siColId=22,
              szName="LabCode",
              siType=96,
              lPrec=6,
              lBegPos=8199,
              lEndPos=8206,
              lMaxLen=7
              }
            };

            // The only index is the primary key over two columns. lKeyLen adds each key column's
            // lMaxLen plus its 2-byte gap: LabOrder (8 + 2) plus Item (8 + 2) gives 20.
            LABITEM_idx = new List<stHdrOO4Oindex>
            {
              new stHdrOO4Oindex  {
              // siColIdxId lists siColId values in key order, so {1, 2} is LabOrder then Item, and
              // siFldsInKey must equal the array length.
              szTableName="LABITEM",
              siIdxId=1,
              szName="LABITEM_PRIMARY",
              siPrimary=1,
              siUnique=1,
              siFldsInKey=2,
              lKeyLen=20,
              siColIdxId=new short[2] {    1,    2    }
              }
            };

            // siNumCol and siNumIdx repeat the list counts (22 and 1) and are not computed from
            // them, so adding a column or index means updating them by hand. lRecSize is the last
            // column's lEndPos plus 2 (8206 + 2 = 8208). siPrimaryIdx 0 is the position of the
            // primary index in LABITEM_idx. pColumn and pIndex refer to the same list objects as
            // the properties, so edits to list contents show through both. Assigning a new list to
            // a property later does not update them.
            LABITEM_tab = new stHdrOO4Otbl
            {
              szTableName="LABITEM",
              siNumCol=22,
              lRecSize=8208,
              lBufSize=8318,
              pColumn=LABITEM_col,
              siNumIdx=1,
              siPrimaryIdx=0,
              pIndex=LABITEM_idx
            };
         }
    }
}
