/*
 * Describes the PCACCESS layout: four 8-byte columns, two indexes and a header, all created in the
 * constructor and returned by GetTableDefn. Each column starts two bytes after the previous
 * lEndPos, giving starts of 0, 10, 20 and 30 and a record size of 40.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class PCACCESS
    {
        public List<stHdrOO4Ocol> PCACCESS_col { get; set; }
        public List<stHdrOO4Oindex> PCACCESS_idx { get; set; }

        /// <summary>
        /// The header shares the two list objects assigned below rather than holding its own lists.
        /// </summary>
        public stHdrOO4Otbl PCACCESS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PCACCESS_tab;
        }
        public PCACCESS()
        {
            // Access, column 4, is the only column that appears in neither index.
            PCACCESS_col = new List<stHdrOO4Ocol>()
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
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "SLevel",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Access",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                }
            };

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();

            // Unique key over PCView, RecType and SLevel (columns 1, 2, 3). lKeyLen 30 is three
            // 10-byte strides of 8 bytes plus the 2-byte gap each.
            indexes.Add(new stHdrOO4Oindex
            {
                szTableName = "PCACCESS", //string
                siIdxId = 1, //short
                szName = "PCACCESS_PRIMARY", //string
                siPrimary = 1, //short
                siUnique = 1, //short
                siFldsInKey = 3, //short
                lKeyLen = 30, //long
                siColIdxId = new short[] { 1, 2, 3 }
            });

            // Non-unique key that skips RecType: columns 1 and 3 give 2 x 10 = 20. siFldsInKey
            // matches the length of siColIdxId.
            indexes.Add(new stHdrOO4Oindex
            {
                szTableName = "PCACCESS", //string
                siIdxId = 2, //short
                szName = "PCACCESS_SLEVELKEY", //string
                siPrimary = 0, //short
                siUnique = 0, //short
                siFldsInKey = 2, //short
                lKeyLen = 20, //long
                siColIdxId = new short[] { 1, 3 }
            });

            PCACCESS_idx = indexes;

            // siPrimaryIdx 0 is the list position of PCACCESS_PRIMARY, which is the first entry.
            // lRecSize 40 is Access's lEndPos of 38 plus 2.
            PCACCESS_tab = new stHdrOO4Otbl()
            {
                szTableName = "PCACCESS", //string
                siNumCol = 4, //short
                lRecSize = 40, //long
                lBufSize = 58, //long
                pColumn = PCACCESS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PCACCESS_idx,
            };
        }
    }
}
