/*
 * Lays out the seven-column CUST_QRY table as data: the constructor fills the column list, adds a
 * primary index, a non-unique index on the type column and a keyless entry, and only then builds
 * the header that points at both lists. GetTableDefn returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    //CREATE TABLE CUST_QRY
    //(
    //  CUST_QRY_AUTODEC    NUMBER(10)                NOT NULL,
    //  CUST_QRY_TYPE       NUMBER(10),
    //  CUST_QRY_DESCRIPTION  VARCHAR2(50 BYTE),
    //  CUST_QRY_DATA       LONG RAW,
    //  CUST_QRY_COMMENT    VARCHAR2(200 BYTE),
    //  CREATEUSER          NUMBER(10),
    //  CREATEDATE          DATE
    //)
    public class CUST_QRY
    {
        public List<stHdrOO4Ocol> CUST_QRY_col { get; set; }
        public List<stHdrOO4Oindex> CUST_QRY_idx { get; set; }
        public stHdrOO4Otbl CUST_QRY_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return CUST_QRY_tab;
        }
        public CUST_QRY()
        {
            // CUST_QRY_DATA reserves a fixed lMaxLen of 484 despite lPrec 1, so it spans 73–557
            // and pushes CUST_QRY_Comment to 559.
            CUST_QRY_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, siType = 2,szName = "CUST_QRY_AutoDec", lPrec = 10, lMaxLen = sizeof(Int32)*2, lBegPos = 0, lEndPos = 8},
                new stHdrOO4Ocol {siColId = 2, siType = 2, szName = "CUST_QRY_Type", lPrec = 10, lMaxLen = sizeof(Int32)*2, lBegPos = 10, lEndPos = 18},
                new stHdrOO4Ocol {siColId = 3, siType = 96, szName = "CUST_QRY_Description", lPrec = 50, lMaxLen = (50)+1, lBegPos = 20, lEndPos = 71},
                new stHdrOO4Ocol {siColId = 4, siType = 113, szName = "CUST_QRY_DATA", lPrec = 1, lMaxLen = 484, lBegPos = 73, lEndPos = 557},
                new stHdrOO4Ocol {siColId = 5, siType = 1, szName = "CUST_QRY_Comment", lPrec = 200, lMaxLen = (200)+1, lBegPos = 559, lEndPos = 760},
                new stHdrOO4Ocol {siColId = 6, siType = 2, szName = "CreateUser", lPrec = 10, lMaxLen = sizeof(Int32)*2, lBegPos = 762, lEndPos = 770},
                new stHdrOO4Ocol {siColId = 7, siType = 12, szName = "CreateDate", lPrec = 1, lMaxLen = sizeof(Int32)*2, lBegPos = 772, lEndPos = 780}
            };

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            indexes.Add(new stHdrOO4Oindex { szTableName = "CUST_QRY", siIdxId = 1, szName = "CUST_QRY_PrimaryIndex", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // A non-unique secondary index on CUST_QRY_Type; siColIdxId holds siColId values, so 2
            // means the column whose siColId is 2, and lKeyLen 10 is its 8 bytes plus 2.
            indexes.Add(new stHdrOO4Oindex { szTableName = "CUST_QRY", siIdxId = 2, szName = "CUST_QRY_Type", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // No key columns here: field count and key length are 0 and the column array is empty.
            indexes.Add(new stHdrOO4Oindex { szTableName = "CUST_QRY", siIdxId = 3, szName = "SYS_IL0000035234C00004$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } });
            CUST_QRY_idx = indexes;

            // siNumIdx 3 has to match the three entries added above; siPrimaryIdx 0 is the list
            // position of the primary index, whose own siIdxId is 1.
            CUST_QRY_tab = new stHdrOO4Otbl() { szTableName = "CUST_QRY", siNumCol = 7, lRecSize = 782, lBufSize = 810, pColumn = CUST_QRY_col, siNumIdx = 3, siPrimaryIdx = 0, pIndex = CUST_QRY_idx };
        }
    }
}
