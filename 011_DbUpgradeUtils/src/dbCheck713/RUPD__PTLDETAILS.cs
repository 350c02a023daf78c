/*
 * Describes the RUPD$_PTLDETAILS table with four columns and no index. The constructor fills the
 * column list and a header whose pIndex is null and whose siNumIdx is 0.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck713
{
    public class RUPD__PTLDETAILS
    {
        public List<stHdrOO4Ocol> RUPD__PTLDETAILS_col { get; set; }
        /// <summary>
        /// The constructor never assigns this property, so it stays null for every instance.
        /// </summary>
        public List<stHdrOO4Oindex> RUPD__PTLDETAILS_idx { get; set; }
        public stHdrOO4Otbl RUPD__PTLDETAILS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return RUPD__PTLDETAILS_tab;
        }
        public RUPD__PTLDETAILS()
        {
            RUPD__PTLDETAILS_col = new List<stHdrOO4Ocol>(){
                new stHdrOO4Ocol{ siColId = 1, szName = "PtLetter", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "DMLTYPE$$", siType = 1, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2 },
                new stHdrOO4Ocol{ siColId = 3, szName = "SNAPID", siType = 2, lPrec = 0, lBegPos = 14, lEndPos = 22, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 4, szName = "CHANGE_VECTOR$$", siType = 0, lPrec = 255, lBegPos = 24, lEndPos = 280, lMaxLen = 256 },
            };
            // szTableName carries the '$' that a C# class name cannot hold. lRecSize 282 is
            // CHANGE_VECTOR$$'s lEndPos 280 plus 2.
            RUPD__PTLDETAILS_tab = new stHdrOO4Otbl { szTableName = "RUPD$_PTLDETAILS", siNumCol = 4, lRecSize = 282, lBufSize = 290, pColumn = RUPD__PTLDETAILS_col, siNumIdx = 0, siPrimaryIdx = 0, pIndex = null };
            
        }
    }
}
