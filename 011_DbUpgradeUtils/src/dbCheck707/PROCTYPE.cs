/*
 * Builds a fixed, in-memory definition of the three-column PROCTYPE table, whose primary key spans
 * Procedure and Service. It fills the columns, then the index, then the header, and GetTableDefn
 * returns the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class PROCTYPE
    {
        public List<stHdrOO4Ocol> PROCTYPE_col { get; set; }
        public List<stHdrOO4Oindex> PROCTYPE_idx { get; set; }
        public stHdrOO4Otbl PROCTYPE_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCTYPE_tab;
        }

        public PROCTYPE()
        {
            // Every column here has siType 96, so each lMaxLen is lPrec + 1: 7 gives 8, 6 gives 7,
            // 2 gives 3. Positions run 0..8, 10..17, 19..22, with a two-byte step between columns.
            PROCTYPE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "Procedure",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Service",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 10,
                    lEndPos = 17,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "ServiceType",
                    siType = 96,
                    lPrec = 2,
                    lBegPos = 19,
                    lEndPos = 22,
                    lMaxLen = 3
                }
            };

            List<stHdrOO4Oindex> oIndexes = new List<stHdrOO4Oindex>();
            // lKeyLen 19 is (8 + 2) + (7 + 2), taken from the lMaxLen of the two key columns, so
            // it changes if either width changes. ServiceType is not part of the key.
            oIndexes.Add(new stHdrOO4Oindex()
            {
                szTableName = "PROCTYPE",
                siIdxId = 1,
                szName = "PROCTYPE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[] { 1, 2 }
            });
            PROCTYPE_idx = oIndexes;

            // lRecSize 24 is the last lEndPos 22 plus 2. This is built last because pColumn and
            // pIndex take the lists assigned above.
            PROCTYPE_tab = new stHdrOO4Otbl()
            {
                szTableName = "PROCTYPE",
                siNumCol = 3,
                lRecSize = 24,
                lBufSize = 30,
                pColumn = PROCTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROCTYPE_idx
            };
        }

    }
}
