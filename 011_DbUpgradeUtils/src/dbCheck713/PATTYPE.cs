/*
 * Defines the PATTYPE table: five columns, a primary index on PatType, and the header returned by
 * GetTableDefn, all set in the constructor.
 */
namespace DbUpgradeUtils.dbCheck713
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class PATTYPE
    {
        public List<stHdrOO4Ocol> PATTYPE_col { get; set; }
        public List<stHdrOO4Oindex> PATTYPE_idx { get; set; }
        public stHdrOO4Otbl PATTYPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PATTYPE_tab;
        }

        public PATTYPE()
        {
            // PatType takes lPrec 6 + 1 = 7 bytes (0 to 7), so Description starts at 9. The three
            // siType 2 columns take 8 bytes each, the last one ending at 70.
            PATTYPE_col = new List<stHdrOO4Ocol>{
                   new stHdrOO4Ocol  {siColId = 1,  szName = "PatType",  siType = 96,  lPrec = 6,  lBegPos = 0,  lEndPos = 7,  lMaxLen = 7},
                   new stHdrOO4Ocol  {siColId = 2,  szName = "Description",  siType = 96,  lPrec = 30,  lBegPos = 9,  lEndPos = 40,  lMaxLen = 31},
                   new stHdrOO4Ocol  {siColId = 3,  szName = "Inactive",  siType = 2,  lPrec = 5,  lBegPos = 42,  lEndPos = 50,  lMaxLen = 8},
                   new stHdrOO4Ocol  {siColId = 4,  szName = "StartChkRequired",  siType = 2,  lPrec = 5,  lBegPos = 52,  lEndPos = 60,  lMaxLen = 8},
                   new stHdrOO4Ocol  {siColId = 5,  szName = "RecallTypeLimit",  siType = 2,  lPrec = 5,  lBegPos = 62,  lEndPos = 70,  lMaxLen = 8}
               };

            PATTYPE_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is PatType's lMaxLen of 7 plus 2.
            PATTYPE_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PATTYPE",
                siIdxId = 1,
                szName = "PATTYPE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[]
                {1}
            });

            // lRecSize 72 is the last lEndPos, 70, plus 2. siPrimaryIdx 0 points at the single
            // entry in PATTYPE_idx, and siNumCol 5 matches the column list.
            PATTYPE_tab = new stHdrOO4Otbl
            {
                szTableName = "PATTYPE",
                siNumCol = 5,
                lRecSize = 72,
                lBufSize = 90,
                pColumn = PATTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PATTYPE_idx
            };
        }
    }
}
