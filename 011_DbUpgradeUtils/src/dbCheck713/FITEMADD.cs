/*
 * Builds a fixed in-memory description of the FITEMADD table in its constructor. The description
 * has thirteen column entries with record offsets, two index entries and a table header that
 * points back at both lists. Every value is a literal, and nothing is read from a database.
 * Callers reach the result through GetTableDefn or the three public properties once the
 * constructor has run.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class FITEMADD
    {
        /// <summary>
        /// Column entries are in siColId order. Each lBegPos is the previous entry's lEndPos plus
        /// 2, and lMaxLen equals lEndPos minus lBegPos. For example, Answer spans 20 to 71, which
        /// gives 51, and Color then begins at 73.
        /// </summary>
        public List<stHdrOO4Ocol> FITEMADD_col { get; set; }
        public List<stHdrOO4Oindex> FITEMADD_idx { get; set; }
        public stHdrOO4Otbl FITEMADD_tab { get; set; }

        /// <summary>
        /// Returns the header built at the end of the constructor, which is the same value the
        /// FITEMADD_tab property holds.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return FITEMADD_tab; }

        public FITEMADD()
        {
            #region setup table def 
            FITEMADD_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{
                    siColId = 1, szName = "FItemAdd", siType = 2, 
                    lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
                },
                new stHdrOO4Ocol{
                    siColId = 2, szName = "FItem", siType = 2, 
                    lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8
                },
                new stHdrOO4Ocol{
                    siColId = 3, szName = "Answer", siType = 1, 
                    lPrec = 50, lBegPos = 20, lEndPos = 71, lMaxLen = 51
                },
                new stHdrOO4Ocol{
                    siColId = 4, szName = "Color", siType = 2, 
                    lPrec = 10, lBegPos = 73, lEndPos = 81, lMaxLen = 8
                },
                new stHdrOO4Ocol{
                    siColId = 5, szName = "AddAlert", siType = 2, 
                    lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8
                },
                new stHdrOO4Ocol{
                    siColId = 6, szName = "Alert", siType = 96, 
                    lPrec = 7, lBegPos = 93, lEndPos = 101, lMaxLen = 8
                },
                new stHdrOO4Ocol{
                    siColId = 7, szName = "AddPtNeed", siType = 2, 
                    lPrec = 5, lBegPos = 103, lEndPos = 111, lMaxLen = 8
                },
                new stHdrOO4Ocol{
                    siColId = 8, szName = "NeedCode", siType = 96, 
                    lPrec = 6, lBegPos = 113, lEndPos = 120, lMaxLen = 7
                },
                new stHdrOO4Ocol{
                    siColId = 9, szName = "NumFlag", siType = 2, 
                    lPrec = 5, lBegPos = 122, lEndPos = 130, lMaxLen = 8
                },
                new stHdrOO4Ocol{
                    siColId = 10, szName = "NumValue1", siType = 2, 
                    lPrec = 0, lBegPos = 132, lEndPos = 140, lMaxLen = 8
                },
                new stHdrOO4Ocol{
                    siColId = 11, szName = "NumValue2", siType = 2, 
                    lPrec = 0, lBegPos = 142, lEndPos = 150, lMaxLen = 8
                },
                new stHdrOO4Ocol{
                    siColId = 12, szName = "AlertType", siType = 2, 
                    lPrec = 5, lBegPos = 152, lEndPos = 160, lMaxLen = 8
                },
                new stHdrOO4Ocol{
                    siColId = 13, szName = "MedAlert", siType = 2, 
                    lPrec = 10, lBegPos = 162, lEndPos = 170, lMaxLen = 8
                }
            };

            // Index entries are added in siIdxId order. Each siColIdxId element is a siColId from
            // the list above, so { 2 } names FItem, and siFldsInKey equals the array length.
            List<stHdrOO4Oindex> lstFITEMADD_idx = new List<stHdrOO4Oindex>();
            lstFITEMADD_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "FITEMADD", siIdxId = 1, szName = "FITEMADD_FITEM",
                siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            // The primary, unique index goes in second, at list position 1, and the header's
            // siPrimaryIdx below holds that position.
            lstFITEMADD_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "FITEMADD", siIdxId = 2, szName = "FITEMADD_PRIMARY",
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            FITEMADD_idx = lstFITEMADD_idx;

            // The header is built last because pColumn and pIndex take the list references set
            // above. Edits to those lists' contents show through the header, but assigning a new
            // list to FITEMADD_col or FITEMADD_idx later does not. lRecSize 172 is the last
            // column's lEndPos 170 plus 2, and siNumCol and siNumIdx match the list counts, 13 and
            // 2.
            FITEMADD_tab = new stHdrOO4Otbl
            {
                szTableName = "FITEMADD", siNumCol = 13,
                lRecSize = 172, lBufSize = 226,
                pColumn = FITEMADD_col,
                siNumIdx = 2, siPrimaryIdx = 1,
                pIndex = FITEMADD_idx
            };
            #endregion
        }
    }
}
