/*
 * Sets up the three-column PCVACC layout. The constructor fills the column entries, a single index
 * and a header that references both lists, and GetTableDefn returns that header as held.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class PCVACC
    {
        public List<stHdrOO4Ocol> PCVACC_col { get; set; }
        public List<stHdrOO4Oindex> PCVACC_idx { get; set; }

        public stHdrOO4Otbl PCVACC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PCVACC_tab;
        }
        public PCVACC()
        {
            // These are the same 8-byte fields and 10-byte stride as PCACCESS, minus RecType, so
            // SLevel moves up to start at 10 and Access at 20.
            PCVACC_col = new List<stHdrOO4Ocol>()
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
                    szName = "SLevel",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Access",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                }
            };

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();

            // The only index is the unique key on PCView plus SLevel. lKeyLen 20 is two strides of
            // 8 + 2 bytes.
            indexes.Add(new stHdrOO4Oindex
            {
                szTableName = "PCVACC", //string
                siIdxId = 1, //short
                szName = "PCVACC_PRIMARY", //string
                siPrimary = 1, //short
                siUnique = 1, //short
                siFldsInKey = 2, //short
                lKeyLen = 20, //long
                siColIdxId = new short[] { 1, 2 }
            });

            PCVACC_idx = indexes;

            // siPrimaryIdx 0 points at the single index entry. lRecSize 30 is Access's lEndPos of
            // 28 plus 2. siNumCol 3 and siNumIdx 1 repeat the list counts as literals.
            PCVACC_tab = new stHdrOO4Otbl()
            {
                szTableName = "PCVACC", //string
                siNumCol = 3, //short
                lRecSize = 30, //long
                lBufSize = 42, //long
                pColumn = PCVACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PCVACC_idx,
            };
        }
    }
}
