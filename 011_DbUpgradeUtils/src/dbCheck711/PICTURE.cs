/*
 * Defines the PICTURE table: four columns, one of them siType 113, and a primary index on Patient
 * are built in the constructor into a table record that GetTableDefn returns.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PICTURE
    {
        public List<stHdrOO4Ocol> PICTURE_col { get; set; }

        public List<stHdrOO4Oindex> PICTURE_idx { get; set; }

        public stHdrOO4Otbl PICTURE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PICTURE_tab;
        }
        
       public PICTURE()
       {
            PICTURE_col = new List<stHdrOO4Ocol>()
           {
            new stHdrOO4Ocol() { siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
            ,new stHdrOO4Ocol() { siColId = 2, szName = "Path", siType = 96, lPrec = 254, lBegPos = 10, lEndPos = 265, lMaxLen = 255 }
            ,new stHdrOO4Ocol() { siColId = 3, szName = "FileExt", siType = 1, lPrec = 32, lBegPos = 267, lEndPos = 300, lMaxLen = 33 }
            ,new stHdrOO4Ocol() { siColId = 4, szName = "PICTURE", siType = 113, lPrec = 1, lBegPos = 302, lEndPos = 786, lMaxLen = 484 }
           };

           PICTURE_idx = new List<stHdrOO4Oindex>()
           {
            new stHdrOO4Oindex() { szTableName = "PICTURE", siIdxId = 1, szName = "PICTURE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
           };

           PICTURE_tab = new stHdrOO4Otbl()
           {
               szTableName = "PICTURE",
               siNumCol = 4,
               lRecSize = 788,
               lBufSize = 798,
               pColumn = PICTURE_col,
               siNumIdx = 1,
               siPrimaryIdx = 0,
               pIndex = PICTURE_idx
           };
       }
    }
}
