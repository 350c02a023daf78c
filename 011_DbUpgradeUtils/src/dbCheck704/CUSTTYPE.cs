/*
 * Describes the four-column CUSTTYPE table as data, building columns, then a primary index on the
 * first column, then a header holding both; GetTableDefn returns that header unchanged.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    //CREATE TABLE CUSTTYPE
    //(
    //  TYPE                    NUMBER(5)             NOT NULL,
    //  DESCRIPTION             VARCHAR2(20 BYTE)             NOT NULL,
    //  VALIDATEFIELD           NUMBER(5),
    //  REQUIREDFIELD           NUMBER(5)
    //)
    public class CUSTTYPE
    {
        public List<stHdrOO4Ocol> CUSTTYPE_col { get; set; }
        public List<stHdrOO4Oindex> CUSTTYPE_idx { get; set; }
        public stHdrOO4Otbl CUSTTYPE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return CUSTTYPE_tab;
        }
        public CUSTTYPE()
        {
            // The key column Type comes first at 0–8; Description's lMaxLen is 20 + 1 = 21, so it
            // ends at 31 and Validatefield begins at 33.
            CUSTTYPE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, siType = 2, szName = "Type", lPrec = 5, lMaxLen = sizeof(Int32)*2, lBegPos = 0, lEndPos = 8},
                new stHdrOO4Ocol {siColId = 2, siType = 96, szName = "Description", lPrec = 20, lMaxLen = (20)+1, lBegPos = 10, lEndPos = 31},
                new stHdrOO4Ocol {siColId = 3, siType = 2, szName = "Validatefield", lPrec = 5, lMaxLen = sizeof(Int32)*2, lBegPos = 33, lEndPos = 41},
                new stHdrOO4Ocol {siColId = 4, siType = 2, szName = "RequiredField", lPrec = 5, lMaxLen = sizeof(Int32)*2, lBegPos = 43, lEndPos = 51}
            };

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            // lKeyLen 10 is the key column's 8-byte lMaxLen plus 2, the same spacing the record
            // keeps between columns.
            indexes.Add(new stHdrOO4Oindex { szTableName = "CUSTTYPE", siIdxId = 1, szName = "CUSTTYPE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            CUSTTYPE_idx = indexes;

            // Record size 53 follows from RequiredField ending at 51; any change to a column width
            // has to be carried through to here.
            CUSTTYPE_tab = new stHdrOO4Otbl() { szTableName = "CUSTTYPE", siNumCol = 4, lRecSize = 53, lBufSize = 66, pColumn = CUSTTYPE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CUSTTYPE_idx };
        }
    }
}
