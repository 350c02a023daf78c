/*
 * Describes the DISPREQ table: eleven columns with type codes and byte offsets, three indexes, and
 * a table record combining them, all built in the constructor in that order. Indexes are kept in
 * name order, so the primary index sits second and the record's siPrimaryIdx records that
 * position. GetTableDefn returns the record.
 */
using System;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck706
{
    public class DISPREQ
    {
        public List<dbCheckShared.stHdrOO4Ocol> DISPREQ_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> DISPREQ_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl DISPREQ_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DISPREQ_tab;
        }
        public DISPREQ()
        {
            // Type 12 columns such as Date take 8 bytes, like type 2 columns: Date runs from 70 to
            // 78, and Time starts two bytes later at 80.
            DISPREQ_col = new List<dbCheckShared.stHdrOO4Ocol>(){
                new dbCheckShared.stHdrOO4Ocol{siColId=1,szName = "DispReq", siType = 2, lPrec = 10, lBegPos=0 , lEndPos=8 , lMaxLen=8},
                 new dbCheckShared.stHdrOO4Ocol{siColId=2,szName = "Provider", siType = 96, lPrec = 10, lBegPos=10 , lEndPos=21 , lMaxLen=11},
                 new dbCheckShared.stHdrOO4Ocol{siColId=3,szName = "Order", siType = 2, lPrec = 10, lBegPos=23 , lEndPos=31 , lMaxLen=8},
                 new dbCheckShared.stHdrOO4Ocol{siColId=4,szName = "DispCode", siType = 96, lPrec = 6, lBegPos=33 , lEndPos=40 , lMaxLen=7},
                 new dbCheckShared.stHdrOO4Ocol{siColId=5,szName = "Type", siType = 2, lPrec = 5, lBegPos=42 , lEndPos=50 , lMaxLen=8},
                 new dbCheckShared.stHdrOO4Ocol{siColId=6,szName = "KitType", siType = 96, lPrec = 6, lBegPos=52 , lEndPos=59 , lMaxLen=7},
                 new dbCheckShared.stHdrOO4Ocol{siColId=7,szName = "Sundry", siType = 96, lPrec = 6, lBegPos=61 , lEndPos=68 , lMaxLen=7},
                 new dbCheckShared.stHdrOO4Ocol{siColId=8,szName = "Date", siType = 12, lPrec = 1, lBegPos=70 , lEndPos=78 , lMaxLen=8},
                 new dbCheckShared.stHdrOO4Ocol{siColId=9,szName = "Time", siType = 2, lPrec = 10, lBegPos=80 , lEndPos=88 , lMaxLen=8},
                 new dbCheckShared.stHdrOO4Ocol{siColId=10,szName = "DateOut", siType = 12, lPrec = 1, lBegPos=90 , lEndPos=98 , lMaxLen=8},
                 new dbCheckShared.stHdrOO4Ocol{siColId=11,szName = "TimeOut", siType = 2, lPrec = 10, lBegPos=100 , lEndPos=108 , lMaxLen=8},
                };


            List<dbCheckShared.stHdrOO4Oindex> _DISPREQ_index = new List<dbCheckShared.stHdrOO4Oindex>();
            // Keyed on DateOut, siColId 10, a type 12 column; its lKeyLen of 10 is that column's
            // lMaxLen of 8 plus 2.
            _DISPREQ_index.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "DISPREQ", siIdxId = 1, szName = "DISPREQ_DATEOUT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 10} });
            // siPrimaryIdx 1 below is this entry's zero-based list position, one less than its
            // siIdxId of 2, so moving the entry in the list means changing that value.
            _DISPREQ_index.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "DISPREQ", siIdxId = 2, szName = "DISPREQ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1} });
            _DISPREQ_index.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "DISPREQ", siIdxId = 3, szName = "DISPREQ_PROVIDER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 2} });
            DISPREQ_idx = _DISPREQ_index;
            // lRecSize 110 is TimeOut's lEndPos of 108 plus 2, and siNumIdx 3 matches the three
            // entries added above.
            DISPREQ_tab = new dbCheckShared.stHdrOO4Otbl{ szTableName = "DISPREQ",
                siNumCol = 11 , lRecSize = 110 , lBufSize = 154 , pColumn = DISPREQ_col,
                siNumIdx = 3 , siPrimaryIdx = 1 , pIndex = DISPREQ_idx };

        }//DISPREQ()

    }
}
