/*
 * Builds the PCVIEW layout in its constructor. It has two 8-byte numeric columns, a 31-byte
 * Description column, a primary index on PCView and a header that points at both lists.
 * GetTableDefn hands out the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class PCVIEW
    {
        public List<stHdrOO4Ocol> PCVIEW_col { get; set; }
        public List<stHdrOO4Oindex> PCVIEW_idx { get; set; }

        public stHdrOO4Otbl PCVIEW_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PCVIEW_tab;
        }
        public PCVIEW()
        {
            // Description is the only siType 1 column in these definitions. As with the siType 96
            // columns, lPrec is lMaxLen minus one (30 against 31), and its span 20-51 is exactly
            // lMaxLen bytes.
            PCVIEW_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1, //short
                    szName = "PCView",//string
                    siType = 2, //FldType
                    lPrec = 10, //Long
                    lBegPos = 0,//Long
                    lEndPos = 8,//Long
                    lMaxLen = 8//Long
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 20,
                    lEndPos = 51,
                    lMaxLen = 31
                }
            };

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();

            // Unique key on PCView alone. lKeyLen 10 is its 8 bytes plus the 2-byte gap.
            indexes.Add(new stHdrOO4Oindex
            {
                szTableName = "PCVIEW", //string
                siIdxId = 1, //short
                szName = "PCVIEW_PRIMARY", //string
                siPrimary = 1, //short
                siUnique = 1, //short
                siFldsInKey = 1, //short
                lKeyLen = 10, //long
                siColIdxId = new short[] { 1 }
            });

            PCVIEW_idx = indexes;

            // lRecSize 53 is Description's lEndPos of 51 plus 2. The odd-width last column makes
            // this an odd record size.
            PCVIEW_tab = new stHdrOO4Otbl()
            {
                szTableName = "PCVIEW", //string
                siNumCol = 3, //short
                lRecSize = 53, //long
                lBufSize = 62, //long
                pColumn = PCVIEW_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PCVIEW_idx,
            };
        }
    }
}
