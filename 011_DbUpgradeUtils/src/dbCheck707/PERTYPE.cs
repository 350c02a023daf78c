/*
 * Builds the PERTYPE table description: three column entries, a unique primary index on PerType,
 * and a header that carries both lists and the record sizes. GetTableDefn hands out that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class PERTYPE
    {
        public List<stHdrOO4Ocol> PERTYPE_col { get; set; }
        public List<stHdrOO4Oindex> PERTYPE_idx { get; set; }
        public stHdrOO4Otbl PERTYPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PERTYPE_tab;
        }

        public PERTYPE()
        {
            PERTYPE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol()
                {
                    // Description's 31 bytes end at 40, and the two-byte gap puts Status at 42.
                    // Status is a siType 2 column of 8 bytes, spanning 42 to 50.
                    siColId = 1,
                    szName = "PerType",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7,
                }, // PerType
                
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31,
                }, // Description
                
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Status",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 42,
                    lEndPos = 50,
                    lMaxLen = 8,
                }, // Status
            };

            PERTYPE_idx = new List<stHdrOO4Oindex> 
            {
                new stHdrOO4Oindex()
                {
                    // A one-column primary key: PerType's lMaxLen of 7 plus 2 makes lKeyLen 9.
                    szTableName = "PERTYPE",
                    siIdxId = 1,
                    szName = "PERTYPE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] {1, }
                }, // PERTYPE_PRIMARY
            }; // PERTYPE Index

            // lRecSize 52 follows from Status's lEndPos of 50 plus 2. siPrimaryIdx 0 is the
            // zero-based list position of PERTYPE_PRIMARY, whose siIdxId is 1.
            PERTYPE_tab = new stHdrOO4Otbl
            {
                szTableName = "PERTYPE",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 58,
                pColumn = PERTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PERTYPE_idx
            };
        } // constructor
    } // class PERTYPE
} // namespace DbUpgradeUtils.dbCheck707
