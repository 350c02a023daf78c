/*
 * Describes the ODMSGRCP table as fixed data: four packed columns, a unique primary index on the
 * first, and a table record that carries both lists. The columns and the index are built before
 * the record that takes them, and GetTableDefn returns the record.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
    public class ODMSGRCP // table
    {

        public List<stHdrOO4Ocol> ODMSGRCP_col { get; set; }
        public List<stHdrOO4Oindex> ODMSGRCP_idx { get; set; }
        public stHdrOO4Otbl ODMSGRCP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ODMSGRCP_tab;
        }
        public ODMSGRCP()
        {
            ODMSGRCP_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // The first column has siType 2, so it takes 8 bytes (0 to 8) although lPrec
                    // is 10. OdueMsg therefore starts at 10, two past that end.
                    siColId = 1,
                    szName = "OdMsgRcp",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8  }, // 1  OdMsgRcp Type=2(Long) Prec=0010 Begin=0000 End=0008 MaxLen=00008  No
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "OdueMsg",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 10,
                    lEndPos = 17,
                    lMaxLen = 7  }, // 2  OdueMsg Type=96(str) Prec=0006 Begin=0010 End=0017 MaxLen=00007  No
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8  }, // 3  User Type=2(Long) Prec=0010 Begin=0019 End=0027 MaxLen=00008  No
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "UGroup",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 29,
                    lEndPos = 36,
                    lMaxLen = 7  }, // 4  UGroup Type=96(str) Prec=0006 Begin=0029 End=0036 MaxLen=00007  No
            };
            // The key covers only siColId 1: lKeyLen 10 = 8 + 2, which is the same offset where
            // OdueMsg begins.
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            //  IDX ODMSGRCP_PRIMARY Name=ODMSGRCP_PRIMARY Primary=1 Unique=1 FldsInKey=1 lKeyLen=0010

            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "ODMSGRCP",
                siIdxId = 1,
                szName = "ODMSGRCP_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,

                siColIdxId = new short[] { 1 }
            } );

            ODMSGRCP_idx = indexList;

            // lRecSize 38 is UGroup's lEndPos, 36, plus two. siPrimaryIdx 0 points at the only
            // entry in pIndex, whose own siIdxId is 1.
            ODMSGRCP_tab = new stHdrOO4Otbl()
            {
                szTableName = "ODMSGRCP",
                siNumCol = 4,
                lRecSize = 38,
                lBufSize = 46,
                pColumn = ODMSGRCP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ODMSGRCP_idx
            };
        }
    }

}
