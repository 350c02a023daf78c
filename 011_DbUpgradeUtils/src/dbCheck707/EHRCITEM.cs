/*
 * Describes the EHRCITEM table as eight column layouts, two indexes and a header. The constructor
 * builds them in that order so the header can reference the finished lists. GetTableDefn returns
 * the header, which finds its primary index by list position, so the index add order must stay as
 * it is.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class EHRCITEM
    {
        /// <summary>
        /// This is the same list object as the header's pColumn.
        /// </summary>
        public List<stHdrOO4Ocol> EHRCITEM_col { get; set; }
        public List<stHdrOO4Oindex> EHRCITEM_idx { get; set; }
        /// <summary>
        /// siNumCol 8 and siNumIdx 2 are literals that match the lists. lRecSize 133 is the Type
        /// column's end position 131 plus 2, and lBufSize 162 is a literal.
        /// </summary>
        public stHdrOO4Otbl EHRCITEM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return EHRCITEM_tab; }

        /// <summary>
        /// For these column types, lMaxLen is lPrec plus 1. Description (lPrec 60) spans 61
        /// positions, from 50 to 111, and Code (lPrec 7) spans 8, from 113 to 121.
        /// </summary>
        public EHRCITEM()
        {
            // EHRCITEM Table columns
            EHRCITEM_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol() { siColId =1, szName = "EHRCItem", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId =2, szName = "EHRCat", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId =3, szName = "IsHeading", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId =4, szName = "Parent", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId =5, szName = "Index", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId =6, szName = "Description", siType = 1, lPrec = 60, lBegPos = 50, lEndPos = 111, lMaxLen = 61 },
            new stHdrOO4Ocol() { siColId =7, szName = "Code", siType = 96, lPrec = 7, lBegPos = 113, lEndPos = 121, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId =8, szName = "Type", siType = 2, lPrec = 5, lBegPos = 123, lEndPos = 131, lMaxLen = 8 }
        };
            // EHRCITEM indexes - list created in order seen in the meta json
            EHRCITEM_idx = new List<stHdrOO4Oindex>();
            // A non-unique key on siColId 2 (EHRCat), which allows many items to share one value.
            EHRCITEM_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "EHRCITEM",
                    siIdxId = 1,
                    szName = "EHRCITEM_EHRCATKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2 }
                }
            );
            // This entry is at position 1 in the list, the position the header's siPrimaryIdx
            // names.
            EHRCITEM_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "EHRCITEM",
                    siIdxId = 2,
                    szName = "EHRCITEM_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            );
            // EHRCITEM stHdrOO4Otbl
            EHRCITEM_tab = new stHdrOO4Otbl() { szTableName = "EHRCITEM", siNumCol = 8, lRecSize = 133, lBufSize = 162, pColumn = EHRCITEM_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = EHRCITEM_idx };
        }
    }
}
