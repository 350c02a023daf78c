/*
 * Builds the REQFLDIT table definition: four columns, a three-part unique primary index, and a
 * header referencing both lists, which GetTableDefn returns. Every column except Description
 * belongs to the key.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class REQFLDIT
    {
    
        public List<stHdrOO4Ocol> REQFLDIT_col { get; set; }
        public List<stHdrOO4Oindex> REQFLDIT_idx { get; set; }
        public stHdrOO4Otbl REQFLDIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return REQFLDIT_tab;
        }

    


public REQFLDIT()
        {
            // The three siType 2 columns occupy 0 to 8, 10 to 18 and 20 to 28. Description then
            // starts at 30 and, with lMaxLen 61 from lPrec 60 plus 1, ends at 91.
            REQFLDIT_col = new List<stHdrOO4Ocol>()
             {
             new stHdrOO4Ocol(){
                 siColId = 1,
                 szName = "ParentId",
                 siType = 2,
                 lPrec = 10,
                 lBegPos = 0,
                 lEndPos = 8,
                 lMaxLen = 8
               },
               new stHdrOO4Ocol(){
                 siColId = 2,
                 szName = "DialogId",
                 siType = 2,
                 lPrec = 5,
                 lBegPos = 10,
                 lEndPos = 18,
                 lMaxLen = 8
               },
               new stHdrOO4Ocol(){
                 siColId = 3,
                 szName = "FieldId",
                 siType = 2,
                 lPrec = 5,
                 lBegPos = 20,
                 lEndPos = 28,
                 lMaxLen = 8
               },
               new stHdrOO4Ocol(){
                 siColId = 4,
                 szName = "Description",
                 siType = 1,
                 lPrec = 60,
                 lBegPos = 30,
                 lEndPos = 91,
                 lMaxLen = 61
               }
            };
            List<stHdrOO4Oindex> arrIdx = new List<stHdrOO4Oindex>();
            // The key parts follow column order: ParentId, DialogId, FieldId. lKeyLen 30 is three
            // parts of lMaxLen 8 plus 2 each. Description is left out of the key.
            arrIdx.Add(
          new stHdrOO4Oindex() {
              szTableName = "REQFLDIT",
              siIdxId = 1,
              szName = "REQFLDIT_PRIMARY",
              siPrimary = 1,
              siUnique = 1,
              siFldsInKey = 3,
              lKeyLen = 30,
              siColIdxId = (new short[] {
                        1,
                        2,
                        3 })
              });
            REQFLDIT_idx = arrIdx;
            // lRecSize 93 is Description's lEndPos, 91, plus 2. With a single index, siNumIdx is 1
            // and siPrimaryIdx 0 refers to it.
            REQFLDIT_tab = new stHdrOO4Otbl(){
                   szTableName = "REQFLDIT",
                   siNumCol =4,
                   lRecSize = 93,
                   lBufSize = 106,
                   pColumn = REQFLDIT_col,
                   siNumIdx = 1,
                   siPrimaryIdx = 0,
                   pIndex = REQFLDIT_idx
                };

        }
    }
}
