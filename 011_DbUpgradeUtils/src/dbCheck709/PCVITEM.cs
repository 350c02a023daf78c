/*
 * Gives the two-column PCVITEM layout. The constructor builds a column list, one index and a
 * header over both, and GetTableDefn returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class PCVITEM
    {
        public List<stHdrOO4Ocol> PCVITEM_col { get; set; }
        public List<stHdrOO4Oindex> PCVITEM_idx { get; set; }

        public stHdrOO4Otbl PCVITEM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PCVITEM_tab;
        }
        public PCVITEM()
        {
            // Both columns are 8 bytes with the two-byte gap, at 0-8 and 10-18.
            PCVITEM_col = new List<stHdrOO4Ocol>()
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
                    szName = "RecType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                }
            };

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();

            // The unique key covers both columns, so lKeyLen 20 (2 x 10) equals the whole
            // lRecSize.
            indexes.Add(new stHdrOO4Oindex
            {
                szTableName = "PCVITEM", //string
                siIdxId = 1, //short
                szName = "PCVITEM_PRIMARY", //string
                siPrimary = 1, //short
                siUnique = 1, //short
                siFldsInKey = 2, //short
                lKeyLen = 20, //long
                siColIdxId = new short[] { 1, 2 }
            });

            PCVITEM_idx = indexes;

            // siPrimaryIdx 0 selects the only index. lRecSize 20 is RecType's lEndPos of 18 plus
            // 2.
            PCVITEM_tab = new stHdrOO4Otbl()
            {
                szTableName = "PCVITEM", //string
                siNumCol = 2, //short
                lRecSize = 20, //long
                lBufSize = 26, //long
                pColumn = PCVITEM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PCVITEM_idx,
            };
        }
    }
}
