/*
 * Builds the REGIONAL table definition: three columns, a single unique primary index on the first
 * column, and a header that references both lists. GetTableDefn returns that header as the
 * constructor left it. Offsets follow the shared pattern in which each lBegPos is the previous
 * lEndPos plus 2.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class REGIONAL
    {
    
        public List<stHdrOO4Ocol> REGIONAL_col { get; set; }
        public List<stHdrOO4Oindex> REGIONAL_idx { get; set; }
        public stHdrOO4Otbl REGIONAL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return REGIONAL_tab;
        }

    


public REGIONAL()
        {
            // Key spans 0 to 8 and Value spans 10 to 18, each an siType 2 column of lMaxLen 8.
            // Description starts at 20, and with lPrec 255 its lMaxLen is 256.
            REGIONAL_col = new List<stHdrOO4Ocol>()
             {
             new stHdrOO4Ocol(){
                 siColId = 1,
                 szName = "Key",
                 siType = 2,
                 lPrec = 5,
                 lBegPos = 0,
                 lEndPos = 8,
                 lMaxLen = 8
               },
               new stHdrOO4Ocol(){
                 siColId = 2,
                 szName = "Value",
                 siType = 2,
                 lPrec = 5,
                 lBegPos = 10,
                 lEndPos = 18,
                 lMaxLen = 8
               },
               new stHdrOO4Ocol(){
                 siColId = 3,
                 szName = "Description",
                 siType = 1,
                 lPrec = 255,
                 lBegPos = 20,
                 lEndPos = 276,
                 lMaxLen = 256
               }
            };
            List<stHdrOO4Oindex> arrIdx = new List<stHdrOO4Oindex>();
            arrIdx.Add(
          new stHdrOO4Oindex() {
              szTableName = "REGIONAL",
              siIdxId = 1,
              szName = "REGIONAL_PRIMARY",
              siPrimary = 1,
              siUnique = 1,
              siFldsInKey = 1,
              lKeyLen = 10,
              siColIdxId = (new short[] {
                        1 })
              });
            REGIONAL_idx = arrIdx;
            // lRecSize 278 is Description's lEndPos, 276, plus 2. siPrimaryIdx 0 points at the
            // only index entry, whose lKeyLen 10 is Key's lMaxLen 8 plus 2.
            REGIONAL_tab = new stHdrOO4Otbl(){
                   szTableName = "REGIONAL",
                   siNumCol =3,
                   lRecSize = 278,
                   lBufSize = 286,
                   pColumn = REGIONAL_col,
                   siNumIdx = 1,
                   siPrimaryIdx = 0,
                   pIndex = REGIONAL_idx
                };

        }
    }
}
