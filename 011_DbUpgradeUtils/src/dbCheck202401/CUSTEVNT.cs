/*
 * Describes the CUSTEVNT table: seven columns and two indexes, a non-unique lookup over EventType,
 * Key1 and Key2, and a unique primary key on the last column, CustEvnt. The constructor fills the
 * column list, then the index list, then the header that refers to both, and GetTableDefn returns
 * it. Because the primary index is second in the list, the header records siPrimaryIdx 1. The
 * lookup key's columns are not adjacent in the record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class CUSTEVNT
    {
        public List<stHdrOO4Ocol> CUSTEVNT_col { get; set; }
        public List<stHdrOO4Oindex> CUSTEVNT_idx { get; set; }
        public stHdrOO4Otbl CUSTEVNT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CUSTEVNT_tab;
        }
        
        public CUSTEVNT()
        {
            CUSTEVNT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Three siType 1 columns sit between the 8-byte ones, each with lMaxLen equal
                    // to lPrec plus 1: Description 10–61, PrimaryTable 63–84 and PrimaryKey
                    // 86–137. Key1 then starts at 139, Key2 at 149 and CustEvnt at 159.
                    siColId = 1,
                    szName = "EventType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 10,
                    lEndPos = 61,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "PrimaryTable",
                    siType = 1,
                    lPrec = 20,
                    lBegPos = 63,
                    lEndPos = 84,
                    lMaxLen = 21
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "PrimaryKey",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 86,
                    lEndPos = 137,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Key1",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 139,
                    lEndPos = 147,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Key2",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 149,
                    lEndPos = 157,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "CustEvnt",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 159,
                    lEndPos = 167,
                    lMaxLen = 8
                }
            };
            CUSTEVNT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex 
                {
                    // CUSTEVNT_EVENTKEY keys siColId 1, 5 and 6 in that order and skips columns 2
                    // to 4, so its bytes are gathered from separate parts of the record. lKeyLen
                    // 30 is three 10-byte slots. The index is neither primary nor unique.
                    szTableName = "CUSTEVNT", 
                    siIdxId = 1, 
                    szName = "CUSTEVNT_EVENTKEY", 
                    siPrimary = 0, 
                    siUnique = 0, 
                    siFldsInKey = 3, 
                    lKeyLen = 30, 
                    siColIdxId = new short[]{1, 5, 6}
                },
                new stHdrOO4Oindex 
                {
                    szTableName = "CUSTEVNT", 
                    siIdxId = 2, 
                    szName = "CUSTEVNT_PK", 
                    siPrimary = 1, 
                    siUnique = 1, 
                    siFldsInKey = 1, 
                    lKeyLen = 10, 
                    siColIdxId = new short[]{7}
                }
            };
            // siPrimaryIdx 1 selects CUSTEVNT_PK, which keys only CustEvnt (siColId 7, lKeyLen
            // 10). lRecSize 169 is CustEvnt's end of 167 plus 2.
            CUSTEVNT_tab = new stHdrOO4Otbl
            {
                szTableName = "CUSTEVNT", 
                siNumCol = 7, 
                lRecSize = 169, 
                lBufSize = 194, 
                pColumn = CUSTEVNT_col, 
                siNumIdx = 2, 
                siPrimaryIdx = 1, 
                pIndex = CUSTEVNT_idx
            };
        }
    }
}
